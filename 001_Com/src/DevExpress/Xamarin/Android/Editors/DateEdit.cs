/*
 * Wraps a Java date editor view so managed code can create it, read and set its date, limits,
 * icon, dialog and locale options, and subscribe to its changes as .NET events. Nearly every
 * member packs its arguments into a stack array of JniArgumentValue and calls the Java method
 * named by a constant id string through the shared _members table. Any returned object reference
 * is wrapped with TransferLocalRef, so the wrapper owns it. Members that override base members use
 * the abstract (virtual) invoke path, and most others call the exact Java method nonvirtually. The
 * DateChanged, MaxDateChanged and MinDateChanged events share one listener implementor held
 * through a weak reference; DialogStateChange has its own.
 */
using System;
using Android.Runtime;
using Java.Interop;
using AndroidX.AppCompat.Widget;
using Android.Content;
using Java.Lang;
using AndroidX.Fragment.App;
using Android.Graphics.Drawables;
namespace DevExpress.Xamarin.Android.Editors {
    [global::Android.Runtime.Register ("com/devexpress/editors/DateEdit", DoNotGenerateAcw=true)]
    public sealed partial class DateEdit : global::DevExpress.Xamarin.Android.Editors.EditBase {
        /// <summary>
        /// Weak references to the listener implementors that the event accessors create. All three
        /// date events share the first one, so they are fed by a single Java listener.
        /// </summary>
        global::System.WeakReference weak_implementor___SetDateChangedListener;
        global::System.WeakReference weak_implementor___SetDialogStateChangeListener;

        /// <java-name>
        /// dateImage
        /// </java-name>
        [global::Android.Runtime.Register ("dateImage")]
        public global::AndroidX.AppCompat.Widget.AppCompatImageButton DateImage {
            // Reads the Java field directly rather than through a getter. The local reference the
            // field read returns is handed to the wrapper with TransferLocalRef.
            get {
                return global::Java.Lang.Object.GetObject<global::AndroidX.AppCompat.Widget.AppCompatImageButton> (_members.InstanceFields.GetObjectValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this).Handle, transfer: JniHandleOwnership.TransferLocalRef); }
            set {
                // ToLocalJniHandle makes a local reference for the value. The finally block
                // deletes it whether or not SetValue throws.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue ("dateImage.Landroidx/appcompat/widget/AppCompatImageButton;", this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java DateEdit class from _members. It is declared new to hide the base
        /// class's class_ref, so code here resolves against this class.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java DateEdit class from _members to the base object, not the class of any
		/// particular instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Lets the runtime wrap a Java DateEdit that already exists; no Java constructor is run.
		/// </summary>
		internal DateEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

        /// <summary>
        /// Builds a new Java DateEdit bound to the given context.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;)V", "")]
        public unsafe DateEdit (global::Android.Content.Context context)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base constructor is given a zero handle. If a handle is nonetheless already
            // attached, the Java object exists and a second one must not be created.
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                // Allocation and construction are split. StartCreateInstance gets the Java object,
                // passing this object's runtime type. SetHandle binds it to this wrapper, taking
                // over the local reference. Only then does FinishCreateInstance run the Java
                // constructor, so the peer is already registered when Java constructor code runs.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
            } finally {
                // Keeps the context wrapper reachable until the Java call has finished using its
                // raw handle.
                global::System.GC.KeepAlive (context);
            }
        }

        /// <summary>
        /// Same construction sequence, adding an attribute set; a null attrs is sent as a null Java
        /// reference.
        /// </summary>
        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;)V", "")]
        public unsafe DateEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;)V", this, __args);
            } finally {
                // Both wrappers are kept alive past the Java constructor call, for the same reason
                // as in the single-argument constructor.
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (attrs);
            }
        }

        [Register (".ctor", "(Landroid/content/Context;Landroid/util/AttributeSet;I)V", "")]
        public unsafe DateEdit (global::Android.Content.Context context, global::Android.Util.IAttributeSet attrs, int defStyleAttr)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                __args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
                __args [1] = new JniArgumentValue ((attrs == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attrs).Handle);
                __args [2] = new JniArgumentValue (defStyleAttr);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", ((object) this).GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;Landroid/util/AttributeSet;I)V", this, __args);
            } finally {
                global::System.GC.KeepAlive (context);
                global::System.GC.KeepAlive (attrs);
            }
        }

        /// <summary>
        /// The getter returns the Java Date the editor holds, wrapped with ownership of the
        /// returned reference.
        /// </summary>
        public unsafe global::Java.Util.Date Date {
            [Register ("getDate", "()Ljava/util/Date;", "")]
            get {
                const string __id = "getDate.()Ljava/util/Date;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDate", "(Ljava/util/Date;)V", "")]
            set {
                const string __id = "setDate.(Ljava/util/Date;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null value is sent as a null Java reference, and value is kept alive in
                    // the finally block until the call completes.
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// The date events install their shared implementor through this same setter, and their
        /// remove path assigns null here. Direct assignments and event subscriptions therefore act
        /// on the same Java listener.
        /// </summary>
        public unsafe global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener DateChangedListener {
            [Register ("getDateChangedListener", "()Lcom/devexpress/editors/DateEdit$DateChangedListener;", "")]
            get {
                const string __id = "getDateChangedListener.()Lcom/devexpress/editors/DateEdit$DateChangedListener;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDateChangedListener", "(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V", "")]
            set {
                const string __id = "setDateChangedListener.(Lcom/devexpress/editors/DateEdit$DateChangedListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Icon drawable for the editor. Setting follows the null-to-zero and keep-alive rules used
        /// by the other object-typed setters.
        /// </summary>
        public unsafe global::Android.Graphics.Drawables.Drawable DateIcon {
            [Register ("getDateIcon", "()Landroid/graphics/drawable/Drawable;", "")]
            get {
                const string __id = "getDateIcon.()Landroid/graphics/drawable/Drawable;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDateIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
            set {
                const string __id = "setDateIcon.(Landroid/graphics/drawable/Drawable;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Colour as a single int, passed through with no conversion on the managed side.
        /// </summary>
        public unsafe int DateIconColor {
            [Register ("getDateIconColor", "()I", "")]
            get {
                const string __id = "getDateIconColor.()I";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setDateIconColor", "(I)V", "")]
            set {
                const string __id = "setDateIconColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Boolean flag sent as a Java boolean (Z); no managed state is cached, so every read asks
        /// the Java object.
        /// </summary>
        public unsafe bool DateIconVisible {
            [Register ("isDateIconVisible", "()Z", "")]
            get {
                const string __id = "isDateIconVisible.()Z";
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
                return __rm;
            }
            [Register ("setDateIconVisible", "(Z)V", "")]
            set {
                const string __id = "setDateIconVisible.(Z)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// The date as a Java long (J), passed through unchanged in both directions.
        /// </summary>
        public unsafe long DateInMillis {
            [Register ("getDateInMillis", "()J", "")]
            get {
                const string __id = "getDateInMillis.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setDateInMillis", "(J)V", "")]
            set {
                const string __id = "setDateInMillis.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Same relationship as DateChangedListener, but with the DialogStateChange event: that
        /// event installs and clears its implementor through this setter.
        /// </summary>
        public unsafe global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener DialogStateChangeListener {
            [Register ("getDialogStateChangeListener", "()Lcom/devexpress/editors/DialogStateChangedListener;", "")]
            get {
                const string __id = "getDialogStateChangeListener.()Lcom/devexpress/editors/DialogStateChangedListener;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setDialogStateChangeListener", "(Lcom/devexpress/editors/DialogStateChangedListener;)V", "")]
            set {
                const string __id = "setDialogStateChangeListener.(Lcom/devexpress/editors/DialogStateChangedListener;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Resource id as an int; the managed side does no validation of it.
        /// </summary>
        public unsafe int DialogThemeResId {
            [Register ("getDialogThemeResId", "()I", "")]
            get {
                const string __id = "getDialogThemeResId.()I";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setDialogThemeResId", "(I)V", "")]
            set {
                const string __id = "setDialogThemeResId.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Colour used when the editor is disabled, passed through as an int.
        /// </summary>
        public unsafe int DisabledDateIconColor {
            [Register ("getDisabledDateIconColor", "()I", "")]
            get {
                const string __id = "getDisabledDateIconColor.()I";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
                return __rm;
            }
            [Register ("setDisabledDateIconColor", "(I)V", "")]
            set {
                const string __id = "setDisabledDateIconColor.(I)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Overrides the base member, so the call is dispatched virtually through the abstract
        /// invoke path; there is no setter.
        /// </summary>
        public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
            [Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
            get {
                const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Formatter object exchanged with the Java editor. Null is sent as a null Java reference.
        /// </summary>
        public unsafe global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter Formatter {
            [Register ("getFormatter", "()Lcom/devexpress/editors/DateTimeFormatter;", "")]
            get {
                const string __id = "getFormatter.()Lcom/devexpress/editors/DateTimeFormatter;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFormatter", "(Lcom/devexpress/editors/DateTimeFormatter;)V", "")]
            set {
                const string __id = "setFormatter.(Lcom/devexpress/editors/DateTimeFormatter;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// FragmentManager stored on the Java editor. Its setter uses the same null-to-zero and
        /// keep-alive pattern as the other object setters.
        /// </summary>
        public unsafe global::AndroidX.Fragment.App.FragmentManager FragmentManager {
            [Register ("getFragmentManager", "()Landroidx/fragment/app/FragmentManager;", "")]
            get {
                const string __id = "getFragmentManager.()Landroidx/fragment/app/FragmentManager;";
                var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::AndroidX.Fragment.App.FragmentManager> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setFragmentManager", "(Landroidx/fragment/app/FragmentManager;)V", "")]
            set {
                const string __id = "setFragmentManager.(Landroidx/fragment/app/FragmentManager;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
                } finally {
                    global::System.GC.KeepAlive (value);
                }
            }
        }

        /// <summary>
        /// Protected override read through the virtual invoke path; it returns the Java boolean as
        /// is.
        /// </summary>
        protected override unsafe bool HasValue {
            [Register ("getHasValue", "()Z", "")]
            get {
                const string __id = "getHasValue.()Z";
                var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Overrides the base member: it returns the Java TextView the editor uses, wrapped with
        /// ownership of the returned reference.
        /// </summary>
        public override unsafe global::Android.Widget.TextView InternalEditor {
            [Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
            get {
                const string __id = "getInternalEditor.()Landroid/widget/TextView;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Two Java overloads share the name setMaxDate. This property uses the long (J) form,
        /// while SetMaxDate below uses the three-int year, month, day form; the id strings keep
        /// them apart.
        /// </summary>
        public unsafe long MaxDate {
            [Register ("getMaxDate", "()J", "")]
            get {
                const string __id = "getMaxDate.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setMaxDate", "(J)V", "")]
            set {
                const string __id = "setMaxDate.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// Counterpart of MaxDate using the long overload of setMinDate; SetMinDate below is the
        /// year, month, day form.
        /// </summary>
        public unsafe long MinDate {
            [Register ("getMinDate", "()J", "")]
            get {
                const string __id = "getMinDate.()J";
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
                return __rm;
            }
            [Register ("setMinDate", "(J)V", "")]
            set {
                const string __id = "setMinDate.(J)V";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            }
        }

        /// <summary>
        /// The Java getter's signature declares the date-specific style type, but the result is
        /// wrapped as TextEditStyle, the type this property overrides.
        /// </summary>
        public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
            [Register ("getStyle", "()Lcom/devexpress/editors/style/DateEditStyle;", "")]
            get {
                const string __id = "getStyle.()Lcom/devexpress/editors/style/DateEditStyle;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Calls the Java hideDateDialog directly; nothing is tracked on the managed side.
        /// </summary>
        [Register ("hideDateDialog", "()V", "")]
        public unsafe void HideDateDialog ()
        {
            const string __id = "hideDateDialog.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Overrides the base method, so it goes through the virtual invoke path.
        /// SetDateIconClickedListener below instead calls the exact Java method.
        /// </summary>
        [Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
        public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
        {
            const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }

        [Register ("setDateIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
        public unsafe void SetDateIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
        {
            const string __id = "setDateIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// Each managed string becomes a new local Java string. Both are deleted in the finally
        /// block after the call, including when the call throws.
        /// </summary>
        [Register ("setLocale", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void SetLocale (string language, string country)
        {
            const string __id = "setLocale.(Ljava/lang/String;Ljava/lang/String;)V";
            IntPtr native_language = JNIEnv.NewString (language);
            IntPtr native_country = JNIEnv.NewString (country);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_language);
                __args [1] = new JniArgumentValue (native_country);
                _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_language);
                JNIEnv.DeleteLocalRef (native_country);
            }
        }

        /// <summary>
        /// Overload taking a Java Locale, dispatched through the virtual invoke path, unlike the
        /// string overload above.
        /// </summary>
        [Register ("setLocale", "(Ljava/util/Locale;)V", "")]
        public unsafe void SetLocale (global::Java.Util.Locale value)
        {
            const string __id = "setLocale.(Ljava/util/Locale;)V";
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                global::System.GC.KeepAlive (value);
            }
        }

        /// <summary>
        /// The three ints go to Java in year, month, day order without adjustment; how month is
        /// counted is decided by the Java method.
        /// </summary>
        [Register ("setMaxDate", "(III)V", "")]
        public unsafe void SetMaxDate (int year, int month, int dayOfMonth)
        {
            const string __id = "setMaxDate.(III)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (year);
            __args [1] = new JniArgumentValue (month);
            __args [2] = new JniArgumentValue (dayOfMonth);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Same as SetMaxDate, for the lower limit through the three-int setMinDate overload.
        /// </summary>
        [Register ("setMinDate", "(III)V", "")]
        public unsafe void SetMinDate (int year, int month, int dayOfMonth)
        {
            const string __id = "setMinDate.(III)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [3];
            __args [0] = new JniArgumentValue (year);
            __args [1] = new JniArgumentValue (month);
            __args [2] = new JniArgumentValue (dayOfMonth);
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
        }

        /// <summary>
        /// Calls the Java showDateDialog directly. Opening or closing the dialog is reported
        /// through DialogStateChange when a handler is attached.
        /// </summary>
        [Register ("showDateDialog", "()V", "")]
        public unsafe void ShowDateDialog ()
        {
            const string __id = "showDateDialog.()V";
            _members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
        }

        /// <summary>
        /// Protected override dispatched virtually to the Java implementation.
        /// </summary>
        [Register ("updateClearImageVisibility", "()V", "")]
        protected override unsafe void UpdateClearImageVisibility ()
        {
            const string __id = "updateClearImageVisibility.()V";
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }
        /// <summary>
        /// Adding goes through EventHelper. When the weak reference has no live implementor, one is
        /// made by __CreateIDateChangedListenerImplementor, installed through DateChangedListener
        /// and stored. The handler is then appended to OnDateChangedHandler.
        /// </summary>
        public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs> DateChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        __CreateIDateChangedListenerImplementor,
                        __v => DateChangedListener = __v,
                        __h => __h.OnDateChangedHandler += value);
            }
            // Removing takes the handler off the implementor, and __IsEmpty decides whether the
            // Java listener is then cleared to null. Because __IsEmpty checks all three date
            // handler lists, removing the last DateChanged handler while a MinDateChanged handler
            // remains keeps the listener installed.
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
                        __v => DateChangedListener = null,
                        __h => __h.OnDateChangedHandler -= value);
            }
        }

        /// <summary>
        /// Shares the weak reference and implementor with DateChanged; only the handler list it
        /// edits, OnMaxDateChangedHandler, differs.
        /// </summary>
        public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs> MaxDateChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        __CreateIDateChangedListenerImplementor,
                        __v => DateChangedListener = __v,
                        __h => __h.OnMaxDateChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
                        __v => DateChangedListener = null,
                        __h => __h.OnMaxDateChangedHandler -= value);
            }
        }

        /// <summary>
        /// Shares the weak reference and implementor with DateChanged and edits
        /// OnMinDateChangedHandler.
        /// </summary>
        public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs> MinDateChanged {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        __CreateIDateChangedListenerImplementor,
                        __v => DateChangedListener = __v,
                        __h => __h.OnMinDateChangedHandler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor>(
                        ref weak_implementor___SetDateChangedListener,
                        global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor.__IsEmpty,
                        __v => DateChangedListener = null,
                        __h => __h.OnMinDateChangedHandler -= value);
            }
        }

        /// <summary>
        /// Passes this editor as the sender, so every date event handler receives the DateEdit as
        /// its sender argument.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor __CreateIDateChangedListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor (this);
        }

        /// <summary>
        /// Uses its own weak reference and implementor type, so it installs and clears
        /// DialogStateChangeListener independently of the date events.
        /// </summary>
        public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs> DialogStateChange {
            add {
                global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
                        ref weak_implementor___SetDialogStateChangeListener,
                        __CreateIDialogStateChangedListenerImplementor,
                        __v => DialogStateChangeListener = __v,
                        __h => __h.Handler += value);
            }
            remove {
                global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
                        ref weak_implementor___SetDialogStateChangeListener,
                        global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor.__IsEmpty,
                        __v => DialogStateChangeListener = null,
                        __h => __h.Handler -= value);
            }
        }

        /// <summary>
        /// Creates the dialog-state implementor with this editor as its constructor argument.
        /// </summary>
        global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor __CreateIDialogStateChangedListenerImplementor ()
        {
            return new global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor (this);
        }

        /// <summary>
        /// Peer-member table for the Java DateEdit class. Every _members call above finds its Java
        /// field or method through it by id string.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/DateEdit", typeof (DateEdit));
    }
}
