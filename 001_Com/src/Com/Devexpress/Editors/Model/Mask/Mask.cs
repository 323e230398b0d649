using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Android.Text;
using Java.Interop;
using Java.Lang;

namespace Com.Devexpress.Editors.Model.Mask
{
    /// <summary>
    /// Managed peer of the Java mask class; every member forwards to the Java object through JNI,
    /// and DoNotGenerateAcw means no Java wrapper class is generated for this type.
    /// </summary>
    [Register("com/devexpress/editors/model/mask/Mask", DoNotGenerateAcw = true)]
    public sealed class Mask : Java.Lang.Object
    {
        /// <summary>
        /// Represents a mask shielding symbol, which switches the interpretation of the 
        /// following mask symbol from special to literal symbol.
        /// </summary>
        [Register("SHIELDING_SYMBOL")]
        public const char ShieldingSymbol = '\\';
        /// <summary>
        /// Represents a mask wildcard symbol, which matches any symbol during validation.
        /// </summary>
        [Register("ANY_SYMBOL")]
        public const char AnySymbol = 'C';
        /// <summary>
        /// Represents a mask wildcard symbol, which matches any digit during validation.
        /// </summary>
        [Register("DIGIT_SYMBOL")]
        public const char DigitSymbol = '0';
        /// <summary>
        /// Represents a mask wildcard symbol, which matches any letter during validation.
        /// </summary>
        [Register("LETTER_SYMBOL")]
        public const char LetterSymbol = 'L';

        /// <summary>
        /// Shared JNI member cache for the Java class; all instance and static calls below resolve
        /// methods through it by name and signature.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/model/mask/Mask", typeof(Mask));

        /// <summary>
        /// Handle to the Java class object, available to other bindings in this assembly.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns the shared member cache so the binding runtime resolves calls against this Java
        /// class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// Tells the runtime which Java class a call must target for it to be treated as a call on
        /// this managed type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        ///<summary>
        /// Represents a result of an attempt to accept another character in the mask
        ///</summary>
        [Register("com/devexpress/editors/model/mask/Mask$AcceptanceResult", DoNotGenerateAcw = true)]
        public sealed class AcceptanceResult : Java.Lang.Object
        {
            /// <summary>
            /// Separate member cache for the nested Java class; signatures looked up here are
            /// resolved against AcceptanceResult, not Mask.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/model/mask/Mask$AcceptanceResult", typeof(AcceptanceResult));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Wraps an existing Java reference; transfer decides whether this wrapper takes over
            /// and releases that reference.
            /// </summary>
            internal AcceptanceResult(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java object holding the accept flag and block index.
            /// </summary>
            [Register(".ctor", "(ZI)V", "")]
            public unsafe AcceptanceResult(bool isAccepted, int index)
                : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                // A handle already exists when the base constructor or a derived activation set
                // one; creating a second Java object then would orphan the first.
                if (Handle != IntPtr.Zero)
                    return;

                const string signature = "(ZI)V";
                // JNI arguments live on the stack only for this call; the order must match the
                // "(ZI)V" signature, flag first, index second.
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isAccepted);
                args[1] = new JniArgumentValue(index);
                // StartCreateInstance allocates the Java object, SetHandle binds it to this
                // wrapper, and FinishCreateInstance runs the constructor; the handle must be set
                // between them so the object is tied to this wrapper.
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }

            /// <summary>
            /// A boolean denoting whether the character was accepted or not.
            /// </summary>
            public unsafe bool IsAccepted
            {
                // Both getters call the Java method directly and non-virtually, so every read
                // crosses into Java.
                [Register("isAccepted", "()Z", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isAccepted.()Z", this, null); }
            }

            /// <summary>
            /// An index of a block containing a character, which had been accepted. 
            /// </summary>
            public unsafe int Index
            {
                [Register("getIndex", "()I", "")]
                get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getIndex.()I", this, null); }
            }

            /// <summary>
            /// Component1 and Component2 return the same values as IsAccepted and Index, in
            /// constructor order.
            /// </summary>
            [Register("component1", "()Z", "")]
            public unsafe bool Component1()
            {
                return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("component1.()Z", this, null);
            }

            [Register("component2", "()I", "")]
            public unsafe int Component2()
            {
                return _members.InstanceMethods.InvokeNonvirtualInt32Method("component2.()I", this, null);
            }

            /// <summary>
            /// Returns a new Java object built from the given values; this instance is left
            /// unchanged.
            /// </summary>
            [Register("copy", "(ZI)Lcom/devexpress/editors/model/mask/Mask$AcceptanceResult;", "")]
            public unsafe AcceptanceResult Copy(bool isAccepted, int index)
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                args[0] = new JniArgumentValue(isAccepted);
                args[1] = new JniArgumentValue(index);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("copy.(ZI)Lcom/devexpress/editors/model/mask/Mask$AcceptanceResult;", this, args);
                // TransferLocalRef hands the returned local reference to the wrapper, which then
                // owns and releases it.
                return GetObject<AcceptanceResult>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }
        /// <summary>
        /// Companion object of the mask.
        /// </summary>
        [Register("com/devexpress/editors/model/mask/Mask$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Member cache for the Java companion class, the holder of the instance-side parse
            /// call.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/model/mask/Mask$Companion", typeof(Companion));

            internal static IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable(DebuggerBrowsableState.Never)]
            [EditorBrowsable(EditorBrowsableState.Never)]
            protected override Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Companion instances come only from existing Java references; there is no public
            /// constructor.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Parses a mask into a list of mask rules.
            /// </summary>
            /// <param name="mask">A String with the mask. Special symbols must be shielded by '\\'</param>
            /// <param name="placeholderColor"> A color of a placeholder.</param>
            /// <param name="placeholderChar">A character which is used as a placeholder in UI
            /// while its text is empty.</param>
            [Register("parse", "(Ljava/lang/CharSequence;CI)Lcom/devexpress/editors/model/mask/Mask;", "")]
            public unsafe Mask Parse(ICharSequence mask, char placeholderChar, int placeholderColor)
            {
                // Converts the sequence to a JNI local reference, possibly a new Java string; it
                // is deleted in the finally block so repeated parsing does not fill the local
                // reference table.
                IntPtr nativeMask = CharSequence.ToLocalJniHandle(mask);
                try
                {
                    JniArgumentValue* args = stackalloc JniArgumentValue[3];
                    args[0] = new JniArgumentValue(nativeMask);
                    args[1] = new JniArgumentValue(placeholderChar);
                    args[2] = new JniArgumentValue(placeholderColor);
                    // Calls parse on this companion instance; the static Mask.Parse below reaches
                    // the same Java method through the class instead.
                    JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("parse.(Ljava/lang/CharSequence;CI)Lcom/devexpress/editors/model/mask/Mask;", this, args);
                    return GetObject<Mask>(result.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(nativeMask);
                    // Keeps mask reachable until the Java call has returned, so its peer cannot be
                    // collected while Java still uses the handle.
                    System.GC.KeepAlive(mask);
                }
            }

            /// <summary>
            /// Parses a mask into a list of mask rules.
            /// </summary>
            /// <param name="mask">A String with the mask. Special symbols must be shielded by '\\'</param>
            /// <param name="placeholderColor"> A color of a placeholder.</param>
            /// <param name="placeholderChar">A character which is used as a placeholder in UI
            /// while its text is empty.</param>
            public Mask Parse(string mask, char placeholderChar, int placeholderColor)
            {
                // A null string passes through as a null sequence; Java then decides how to handle
                // it.
                Java.Lang.String javaMask = mask == null ? null : new Java.Lang.String(mask);
                Mask result = Parse((ICharSequence)javaMask, placeholderChar, placeholderColor);
                // Disposes the temporary Java string once parsing returns; the result does not
                // depend on this wrapper staying alive.
                javaMask?.Dispose();
                return result;
            }
        }

        /// <summary>
        /// Wraps an existing Java Mask reference without calling a Java constructor.
        /// </summary>
        internal Mask(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates an empty Java Mask with its default placeholder settings.
        /// </summary>
        [Register(".ctor", "()V", "")]
        public unsafe Mask()
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle is already attached, so only one Java object exists per
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "()V";
            // The allocate, bind handle, then construct order matches the other constructors and
            // must be kept.
            JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), null);
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(signature, this, null);
        }

        /// <summary>
        /// Creates instance of the mask from list of rules.
        /// </summary>
        /// <param name="rules">List of rules.</param>
        /// <param name="placeholderChar">A currently set placeholder character</param>
        /// <param name="placeholderColor">A currently set placeholder color</param>
        [Register(".ctor", "(Ljava/util/List;CI)V", "")]
        public unsafe Mask(IList<MaskRule> rules, char placeholderChar, int placeholderColor)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Ljava/util/List;CI)V";
            // Copies the rules into a new Java list local reference; later changes to the managed
            // list are not seen by the mask, and the reference is freed in finally.
            IntPtr nativeRules = JavaList<MaskRule>.ToLocalJniHandle(rules);
            try
            {
                // Argument order must follow "(Ljava/util/List;CI)V": rules, placeholder char,
                // placeholder color.
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeRules);
                args[1] = new JniArgumentValue(placeholderChar);
                args[2] = new JniArgumentValue(placeholderColor);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeRules);
                // Keeps rules reachable until the Java constructor has finished reading the
                // converted list.
                System.GC.KeepAlive(rules);
            }
        }

        /// <summary>
        /// Represents a mask placeholder character, which will be used in masked 
        /// edit UI while its text is empty.
        /// </summary>
        public unsafe char PlaceholderChar
        {
            // The getter and setter each cross into Java on every access; nothing is cached on the
            // managed side.
            [Register("getPlaceholderChar", "()C", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualCharMethod("getPlaceholderChar.()C", this, null); }
            [Register("setPlaceholderChar", "(C)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPlaceholderChar.(C)V", this, args);
            }
        }

        /// <summary>
        /// Represents a mask placeholder color.
        /// </summary>
        public unsafe int PlaceholderColor
        {
            // The color is passed through as a plain int; this wrapper applies no format or range
            // check.
            [Register("getPlaceholderColor", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getPlaceholderColor.()I", this, null); }
            [Register("setPlaceholderColor", "(I)V", "")]
            set
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("setPlaceholderColor.(I)V", this, args);
            }
        }

        /// <summary>
        /// Gets unformatted value which contains filled char places.
        /// </summary>
        public unsafe Java.Lang.ICharSequence RawValueFormatted
        {
            // Maps to Java getRawValue; the string RawValue below is built on this property.
            [Register("getRawValue", "()Ljava/lang/CharSequence;", "")]
            get
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRawValue.()Ljava/lang/CharSequence;", this, null);
                // Can yield null when Java returns null, which RawValue passes on as a null
                // string.
                return GetObject<ICharSequence>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Gets unformatted value which contains filled char places.
        /// </summary>
        public string RawValue { get => this.RawValueFormatted?.ToString(); }

        /// <summary>
        /// Checks whether the mask has no rules or not.
        /// </summary>
        public unsafe bool IsEmpty
        {
            // Asks Java whether the mask has no rules; this differs from having no typed value.
            [Register("isEmpty", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEmpty.()Z", this, null); }
        }

        /// <summary>
        /// Checks whether a mask contains all necessary symbols provided with rules to
        /// have a completely defined value.
        /// </summary>
        public unsafe bool IsReady
        {
            // True only when Java judges every required rule filled; computed again on each read.
            [Register("isReady", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isReady.()Z", this, null); }
        }

        /// <summary>
        /// Gets the position where the next character is expected.
        /// </summary>
        public unsafe int NextPosition
        {
            // Position in the formatted text where the cursor should go next.
            [Register("getNextPosition", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getNextPosition.()I", this, null); }
        }

        /// <summary>
        /// Populates the string builder with the 'raw' value, e.g. a value, which doesn't
        /// contain placeholders, literals, and is without any transformations.
        /// </summary>
        /// <param name="e">A StringBuilder instance, which will be populated with the 
        /// raw text representation of a value from a mask</param>
        [Register("populateWithRawValue", "(Ljava/lang/StringBuilder;)V", "")]
        public unsafe void PopulateWithRawValue(Java.Lang.StringBuilder e)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // A null builder is sent as a null JNI handle, so rejecting it is left to the Java
                // side; otherwise the caller's builder is filled in place.
                args[0] = new JniArgumentValue(e == null ? IntPtr.Zero : e.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("populateWithRawValue.(Ljava/lang/StringBuilder;)V", this, args);
            }
            finally
            {
                // Keeps the builder alive until the call returns so its handle remains valid
                // during the call.
                System.GC.KeepAlive(e);
            }
        }

        /// <summary>
        /// An estimated length of the value as matched by satisfied mask rules.
        /// </summary>
        public unsafe int Length
        {
            // Computed in Java on every read.
            [Register("getLength", "()I", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualInt32Method("getLength.()I", this, null); }
        }

        /// <summary>
        /// Inserts a character sequence into the mask.
        /// </summary>
        /// <param name="newChars">Input by a user character</param>
        /// <param name="start">Position to insert at.</param>
        [Register("insert", "(ILjava/lang/CharSequence;)V", "")]
        public unsafe void Insert(int start, ICharSequence newChars)
        {
            // The inserted text becomes a local reference that must be deleted after the call,
            // even if Java throws.
            IntPtr nativeChars = CharSequence.ToLocalJniHandle(newChars);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[2];
                // start comes first to match "(ILjava/lang/CharSequence;)V", although the string
                // overload lists the same arguments in that order too.
                args[0] = new JniArgumentValue(start);
                args[1] = new JniArgumentValue(nativeChars);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("insert.(ILjava/lang/CharSequence;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChars);
                System.GC.KeepAlive(newChars);
            }
        }

        /// <summary>
        /// Inserts a character sequence into the mask.
        /// </summary>
        /// <param name="newChars">Input by a user character</param>
        /// <param name="start">Position to insert at.</param>
        public void Insert(int start, string newChars)
        {
            // Wraps the string in a temporary Java string that is disposed right after the insert
            // returns.
            Java.Lang.String javaChars = newChars == null ? null : new Java.Lang.String(newChars);
            Insert(start, (ICharSequence)javaChars);
            javaChars?.Dispose();
        }

        /// <summary>
        /// Populates a text field with the 'formatted' value
        /// </summary>
        /// <param name="s">A text field, which will be populated with the 
        /// formatted text representation of a value from a mask</param>
        [Register("populateWithFormattedValue", "(Landroid/text/Editable;)V", "")]
        public unsafe void PopulateWithFormattedValue(IEditable s)
        {
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The editable is written in place; a null one is sent as a null handle.
                args[0] = new JniArgumentValue(s == null ? IntPtr.Zero : s.Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("populateWithFormattedValue.(Landroid/text/Editable;)V", this, args);
            }
            finally
            {
                System.GC.KeepAlive(s);
            }
        }

        /// <summary>
        /// Removes characters from the masked value.
        /// </summary>
        /// <param name="start">an index from which mask characters must be removed.</param>
        /// <param name="count">a number of characters to be removed.</param>
        [Register("remove", "(II)V", "")]
        public unsafe void Remove(int start, int count)
        {
            // Range checks on start and count are done only in Java; any exception comes from
            // there.
            JniArgumentValue* args = stackalloc JniArgumentValue[2];
            args[0] = new JniArgumentValue(start);
            args[1] = new JniArgumentValue(count);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod("remove.(II)V", this, args);
        }

        /// <summary>
        /// Replaces a character sequence into masked value.
        /// </summary>
        /// <param name="start">an index from which characters must be replaced.</param>
        /// <param name="oldCount">a number of characters to be removed.</param>
        /// <param name="newChars">a character sequence, which will replace the old ones.
        /// </param>
        [Register("replace", "(IILjava/lang/CharSequence;)V", "")]
        public unsafe void Replace(int start, int oldCount, ICharSequence newChars)
        {
            // The replacement text becomes a local reference that is released in finally whether
            // or not replace throws.
            IntPtr nativeChars = CharSequence.ToLocalJniHandle(newChars);
            try
            {
                // Order must be start, oldCount, then text to match
                // "(IILjava/lang/CharSequence;)V".
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(start);
                args[1] = new JniArgumentValue(oldCount);
                args[2] = new JniArgumentValue(nativeChars);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("replace.(IILjava/lang/CharSequence;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChars);
                System.GC.KeepAlive(newChars);
            }
        }

        /// <summary>
        /// Replaces a character sequence into masked value.
        /// </summary>
        /// <param name="start">an index from which characters must be replaced.</param>
        /// <param name="oldCount">a number of characters to be removed.</param>
        /// <param name="newChars">a character sequence, which will replace the old ones.
        /// </param>
        public void Replace(int start, int oldCount, string newChars)
        {
            // A null string becomes a null sequence, leaving Java to treat it as no replacement
            // text or to reject it.
            Java.Lang.String javaChars = newChars == null ? null : new Java.Lang.String(newChars);
            Replace(start, oldCount, (ICharSequence)javaChars);
            javaChars?.Dispose();
        }

        /// <summary>
        /// Add a list of extra Chars to the acceptance condition.
        /// </summary>
        /// <param name="acceptedChars">a list of extra Chars to the acceptance condition</param>
        [Register("addExtraAcceptedSymbolsForNumericListener", "(Ljava/util/List;)V", "")]
        public unsafe void AddExtraAcceptedSymbolsForNumericListener(IList<Java.Lang.Character> acceptedChars)
        {
            // The boxed characters are copied into a new Java list; later changes to the managed
            // list do not reach the mask.
            IntPtr nativeChars = JavaList<Java.Lang.Character>.ToLocalJniHandle(acceptedChars);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(nativeChars);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod("addExtraAcceptedSymbolsForNumericListener.(Ljava/util/List;)V", this, args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeChars);
                System.GC.KeepAlive(acceptedChars);
            }
        }

        /// <summary>
        /// Parses a mask into a list of mask rules.
        /// </summary>
        /// <param name="mask">A String with the mask. Special symbols must be shielded by '\\'
        /// </param>
        /// <param name="placeholderColor"> A color of a placeholder.</param>
        /// <param name="placeholderChar">A character which is used as a placeholder in UI
        /// while its text is empty.</param>
        [Register("parse", "(Ljava/lang/CharSequence;CI)Lcom/devexpress/editors/model/mask/Mask;", "")]
        public static unsafe Mask Parse(ICharSequence mask, char placeholderChar, int placeholderColor)
        {
            // Static form of parse, called through the Java class without a companion instance.
            IntPtr nativeMask = CharSequence.ToLocalJniHandle(mask);
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[3];
                args[0] = new JniArgumentValue(nativeMask);
                args[1] = new JniArgumentValue(placeholderChar);
                args[2] = new JniArgumentValue(placeholderColor);
                // Calls the static Java method, so no instance reference is passed.
                JniObjectReference result = _members.StaticMethods.InvokeObjectMethod("parse.(Ljava/lang/CharSequence;CI)Lcom/devexpress/editors/model/mask/Mask;", args);
                return GetObject<Mask>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(nativeMask);
                // Keeps the managed sequence reachable until the native parse has returned.
                System.GC.KeepAlive(mask);
            }
        }

        /// <summary>
        /// Parses a mask into a list of mask rules.
        /// </summary>
        /// <param name="mask">A String with the mask. Special symbols must be shielded by '\\'
        /// </param>
        /// <param name="placeholderColor"> A color of a placeholder.</param>
        /// <param name="placeholderChar">A character which is used as a placeholder in UI
        /// while its text is empty.</param>
        public static Mask Parse(string mask, char placeholderChar, int placeholderColor)
        {
            // The temporary Java string is disposed once the returned Mask holds its own
            // reference.
            Java.Lang.String javaMask = mask == null ? null : new Java.Lang.String(mask);
            Mask result = Parse((ICharSequence)javaMask, placeholderChar, placeholderColor);
            javaMask?.Dispose();
            return result;
        }
    }
}
