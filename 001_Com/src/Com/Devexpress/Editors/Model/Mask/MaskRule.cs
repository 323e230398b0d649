using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Model.Mask
{
    /// <summary>
    /// Managed peer of one Java mask rule, which holds at most one accepted character.
    /// </summary>
    [Register("com/devexpress/editors/model/mask/MaskRule", DoNotGenerateAcw = true)]
    public sealed class MaskRule : Java.Lang.Object
    {
        /// <summary>
        /// Member cache used for the rule's instance calls and its constructor.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/model/mask/MaskRule", typeof(MaskRule));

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
        /// Companion object of the mask rule.
        /// </summary>
        [Register("com/devexpress/editors/model/mask/MaskRule$Companion", DoNotGenerateAcw = true)]
        public sealed class Companion : Java.Lang.Object
        {
            /// <summary>
            /// Member cache for the rule companion, whose factory methods build the built-in rule
            /// kinds.
            /// </summary>
            private static readonly JniPeerMembers _members = new XAPeerMembers("com/devexpress/editors/model/mask/MaskRule$Companion", typeof(Companion));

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
            /// Only wraps existing references; the companion object itself comes from Java.
            /// </summary>
            internal Companion(IntPtr javaReference, JniHandleOwnership transfer)
                : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// The any mask's rule instance. It will accept any character as its 'Value' parameter.
            /// </summary>
            [Register("any", "()Lcom/devexpress/editors/model/mask/MaskRule;", "")]
            public unsafe MaskRule Any()
            {
                // Each call returns whatever Java gives back; the shown code does not say whether
                // rules are new or shared, so it is not safe to assume separate per-position
                // state.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("any.()Lcom/devexpress/editors/model/mask/MaskRule;", this, null);
                return GetObject<MaskRule>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// The letter mask's rule instance. It will accept letters as its 'Value' parameter.
            /// </summary>
            [Register("letter", "()Lcom/devexpress/editors/model/mask/MaskRule;", "")]
            public unsafe MaskRule Letter()
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("letter.()Lcom/devexpress/editors/model/mask/MaskRule;", this, null);
                return GetObject<MaskRule>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// The digit mask's rule instance. It will accept digits as its 'Value' parameter.
            /// </summary>
            [Register("digit", "()Lcom/devexpress/editors/model/mask/MaskRule;", "")]
            public unsafe MaskRule Digit()
            {
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("digit.()Lcom/devexpress/editors/model/mask/MaskRule;", this, null);
                return GetObject<MaskRule>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
            /// <summary>
            /// The exactly mask's rule instance. It will accept only the assigned char as its 'Value' parameter.
            /// </summary>
            /// <param name="char">The char, which will be used as its 'Value' parameter.</param>
            [Register("exactly", "(C)Lcom/devexpress/editors/model/mask/MaskRule;", "")]
            public unsafe MaskRule Exactly(char @char)
            {
                // The char is passed as a JNI char, and only this exact character matches the
                // rule.
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                args[0] = new JniArgumentValue(@char);
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("exactly.(C)Lcom/devexpress/editors/model/mask/MaskRule;", this, args);
                return GetObject<MaskRule>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Wraps an existing Java rule reference.
        /// </summary>
        internal MaskRule(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Checks whether the rule can be skipped or not.
        /// </summary>
        public unsafe bool CanBeSkipped
        {
            // The skippable flag is read from Java on each access.
            [Register("getCanBeSkipped", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("getCanBeSkipped.()Z", this, null); }
        }
        /// <summary>
        /// Checks whether the rule contains a value, which had been filled and verified according to 
        /// this rule or not.
        /// </summary>
        public unsafe bool IsEmpty
        {
            [Register("isEmpty", "()Z", "")]
            get { return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("isEmpty.()Z", this, null); }
        }

        /// <summary>
        /// Returns a value, which the rule currently holds, and which had been verified according to 
        /// this rule.
        /// </summary>
        public unsafe Java.Lang.Character Value
        {
            [Register("getValue", "()Ljava/lang/Character;", "")]
            get
            {
                // Null when the rule holds no value; callers must check for null before unboxing.
                JniObjectReference result = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getValue.()Ljava/lang/Character;", this, null);
                return GetObject<Java.Lang.Character>(result.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        ///<summary>
        /// Accepts a char provided and changes internal state (instance of this rule) according
        /// to this char, if the rule's wildcard matches it. If a provided char doesn't match the
        /// rule's wildcard, then its internal state is unchanged, and function returns false.
        ///</summary>
        [Register("accept", "(C)Z", "")]
        public unsafe bool Accept(char @char)
        {
            // Returns false and keeps the current state when the char does not match.
            JniArgumentValue* args = stackalloc JniArgumentValue[1];
            args[0] = new JniArgumentValue(@char);
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("accept.(C)Z", this, args);
        }

        /// <summary>
        /// Resets internal state of this rule instance.
        /// </summary>
        [Register("clear", "()Z", "")]
        public unsafe bool Clear()
        {
            // Java's clear returns a boolean here, and its meaning is defined on the Java side.
            return _members.InstanceMethods.InvokeNonvirtualBooleanMethod("clear.()Z", this, null);
        }

        /// <summary>
        /// If you are implementing a custom validator - use this type, else use any of the built-in rule types.
        /// </summary>
        /// <param name="validator">A concrete char validator</param>
        [Register(".ctor", "(Lcom/devexpress/editors/model/mask/CharValidator;)V", "")]
        public unsafe MaskRule(ICharValidator validator)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a handle already exists, so at most one Java rule exists per
            // wrapper.
            if (Handle != IntPtr.Zero)
                return;

            const string signature = "(Lcom/devexpress/editors/model/mask/CharValidator;)V";
            try
            {
                JniArgumentValue* args = stackalloc JniArgumentValue[1];
                // The validator must be a Java-backed object, because the cast to Java.Lang.Object
                // gives its handle; a null validator is sent as a null handle.
                args[0] = new JniArgumentValue(validator == null ? IntPtr.Zero : ((Java.Lang.Object)validator).Handle);
                JniObjectReference instance = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
                SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(signature, this, args);
            }
            finally
            {
                // Keeps the validator reachable until the Java constructor has stored its own
                // reference.
                System.GC.KeepAlive(validator);
            }
        }
    }
}
