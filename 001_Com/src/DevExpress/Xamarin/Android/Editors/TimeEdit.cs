/*
 * Wraps the Java time editor so managed code can construct it, read and set its time as a Date or
 * as milliseconds, configure its format, icon, formatter and fragment manager, and open or close
 * its time dialog. Each member forwards through the _members table, keyed by Java method name and
 * JNI signature, to this object's Java peer. Unlike TextEditBase, this class has a public
 * constructor that creates the Java object itself. The TimeChanged and DialogStateChange events
 * are built on the TimeChangedListener and DialogStateChangeListener properties, registering one
 * implementor per event and setting the Java listener to null when its last handler leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TimeEdit", DoNotGenerateAcw=true)]
	public partial class TimeEdit : global::DevExpress.Xamarin.Android.Editors.EditBase {
		/// <summary>
		/// Binds TimeEdit to its Java class; every method lookup below goes through this table, so
		/// the class path has to match exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TimeEdit", typeof (TimeEdit));

		/// <summary>
		/// Hides the inherited class handle so TimeEdit reports its own Java class instead of
		/// EditBase's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class helpers resolve methods through whichever table this returns.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, lets InvokeVirtual calls go straight to this class's Java
		/// method for a managed subclass, so an override that calls its base does not recurse.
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
		/// Used when a Java TimeEdit already exists and only a managed wrapper is needed; transfer
		/// decides whether the wrapper owns the given reference.
		/// </summary>
		protected TimeEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Weak references to the implementors behind TimeChanged and DialogStateChange; a dead one
		/// is replaced on the next subscription.
		/// </summary>
		global::System.WeakReference weak_implementor_SetTimeChangedListener;
		global::System.WeakReference weak_implementor_SetDialogStateChangeListener;

		/// <summary>
		/// The base call runs with a zero handle, so the Java object is created in the body below.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TimeEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java object exists, so no second one is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() means a managed subclass is created with its own Java class,
				// not the base TimeEdit class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// SetHandle takes over the local reference from StartCreateInstance, so the
				// wrapper owns the new object before construction completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// FinishCreateInstance gets the same signature and arguments as
				// StartCreateInstance to complete construction.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper alive through both JNI calls so its handle stays
				// valid.
				global::System.GC.KeepAlive (context);
			}
		}

		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				// Virtual invoke, so a Java subclass's getDisplayText override is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which releases it; a
				// Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "")]
			get {
				const string __id = "getHasValue.()Z";
				// Read fresh from Java on every access; nothing is cached.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				// Returns the Java TextView wrapped for managed use.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				// Same getter as in TextEditBase, resolved against TimeEdit's table.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until the Java call returns so a collection cannot release
				// its handle mid-call.
				global::System.GC.KeepAlive (value);
			}
		}

		[Register ("updateClearImageVisibility", "()V", "")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			// Virtual dispatch, like the other overrides of the base class's members.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The slot that DialogStateChange writes when it registers or removes its implementor; a
		/// direct assignment changes the same Java listener.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener DialogStateChangeListener {
			[Register ("getDialogStateChangeListener", "()Lcom/devexpress/editors/DialogStateChangedListener;", "")]
			get {
				const string __id = "getDialogStateChangeListener.()Lcom/devexpress/editors/DialogStateChangedListener;";
				// Nonvirtual invoke calls this class's Java method directly; the same holds for
				// every member below that uses it.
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

		public unsafe int DisabledTimeIconColor {
			[Register ("getDisabledTimeIconColor", "()I", "")]
			get {
				const string __id = "getDisabledTimeIconColor.()I";
				// A plain int passed both ways with no conversion on the managed side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTimeIconColor.(I)V";
				// Each setter builds its one-element argument array on the stack, which is why
				// these members are unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter Formatter {
			[Register ("getFormatter", "()Lcom/devexpress/editors/DateTimeFormatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/DateTimeFormatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null formatter yields null here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDateTimeFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormatter", "(Lcom/devexpress/editors/DateTimeFormatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/DateTimeFormatter;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed through as a null reference; the managed side applies no
					// default.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// An AndroidX fragment manager, sent to Java by handle.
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
					// A null manager is sent as a null JNI reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Exchanges a Java Date wrapper, not a System.DateTime; TimeInMillis exchanges a long
		/// instead.
		/// </summary>
		public unsafe global::Java.Util.Date Time {
			[Register ("getTime", "()Ljava/util/Date;", "")]
			get {
				const string __id = "getTime.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null date gives null here.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTime", "(Ljava/util/Date;)V", "")]
			set {
				const string __id = "setTime.(Ljava/util/Date;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Date's handle is passed, so Java receives this Date object itself, not a
					// managed copy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Date wrapper alive until setTime returns.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The slot that TimeChanged writes; it is set to null when that event's last handler is
		/// removed.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener TimeChangedListener {
			[Register ("getTimeChangedListener", "()Lcom/devexpress/editors/TimeEdit$TimeChangedListener;", "")]
			get {
				const string __id = "getTimeChangedListener.()Lcom/devexpress/editors/TimeEdit$TimeChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The nested Java interface name uses a $ separator in the JNI signature.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimeChangedListener", "(Lcom/devexpress/editors/TimeEdit$TimeChangedListener;)V", "")]
			set {
				const string __id = "setTimeChangedListener.(Lcom/devexpress/editors/TimeEdit$TimeChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.TimeFormatMode TimeFormatMode {
			[Register ("getTimeFormatMode", "()I", "")]
			get {
				const string __id = "getTimeFormatMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				// The int is cast to the enum unchecked, so a value with no TimeFormatMode member
				// still comes through.
				return (global::DevExpress.Xamarin.Android.Editors.TimeFormatMode) __rm;
			}
			[Register ("setTimeFormatMode", "(I)V", "")]
			set {
				const string __id = "setTimeFormatMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent as the enum's underlying int.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable TimeIcon {
			[Register ("getTimeIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getTimeIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A fresh Drawable wrapper on each read; a Java null gives null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTimeIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setTimeIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is passed as a null JNI reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int TimeIconColor {
			[Register ("getTimeIconColor", "()I", "")]
			get {
				const string __id = "getTimeIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTimeIconColor", "(I)V", "")]
			set {
				const string __id = "setTimeIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The int goes to Java unchanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool TimeIconVisible {
			[Register ("isTimeIconVisible", "()Z", "")]
			get {
				const string __id = "isTimeIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setTimeIconVisible", "(Z)V", "")]
			set {
				const string __id = "setTimeIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The bool crosses as a JNI boolean (Z).
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Passed as a JNI long (J), so the full 64-bit value crosses without narrowing.
		/// </summary>
		public unsafe long TimeInMillis {
			[Register ("getTimeInMillis", "()J", "")]
			get {
				const string __id = "getTimeInMillis.()J";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt64Method (__id, this, null);
				return __rm;
			}
			[Register ("setTimeInMillis", "(J)V", "")]
			set {
				const string __id = "setTimeInMillis.(J)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("hideTimeDialog", "()V", "")]
		public unsafe void HideTimeDialog ()
		{
			const string __id = "hideTimeDialog.()V";
			// No arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("setTimeIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetTimeIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setTimeIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Nonvirtual, unlike SetClearIconClickedListener, which dispatches virtually.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Holds the listener until the Java call returns.
				global::System.GC.KeepAlive (value);
			}
		}

		[Register ("showTimeDialog", "()V", "")]
		public unsafe void ShowTimeDialog ()
		{
			const string __id = "showTimeDialog.()V";
			// Opens the Java side's time dialog; nothing is tracked here.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Adding the first handler creates an implementor, registers it through
		/// TimeChangedListener and keeps only a weak reference; later handlers join it while it is
		/// alive.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs> TimeChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener, global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListenerImplementor>(
						ref weak_implementor_SetTimeChangedListener,
						__CreateITimeChangedListenerImplementor,
						__v => TimeChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the handler; once __IsEmpty reports no handlers left, TimeChangedListener is
			// set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener, global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListenerImplementor>(
						ref weak_implementor_SetTimeChangedListener,
						global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListenerImplementor.__IsEmpty,
						__v => TimeChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for EventHelper; this editor becomes the sender that TimeChanged handlers
		/// receive.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListenerImplementor __CreateITimeChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same pattern as TimeChanged, writing DialogStateChangeListener and tracked by its own
		/// weak reference.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DialogStateChangedEventArgs> DialogStateChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
						ref weak_implementor_SetDialogStateChangeListener,
						__CreateIDialogStateChangedListenerImplementor,
						__v => DialogStateChangeListener = __v,
						__h => __h.Handler += value);
			}
			// The Java dialog listener is set to null only after the last DialogStateChange
			// handler is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor>(
						ref weak_implementor_SetDialogStateChangeListener,
						global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor.__IsEmpty,
						__v => DialogStateChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the dialog-state implementor, with this editor as sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor __CreateIDialogStateChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IDialogStateChangedListenerImplementor (this);
		}
	}
}
