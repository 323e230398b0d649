/*
 * Wraps a Java checkbox view group so managed code can create it and read or write its colors,
 * drawables, gravity, label, listener and check value. Every member forwards through the shared
 * static _members table. Each one names a Java method by its JNI signature, packs any arguments
 * into a stack-allocated JniArgumentValue array, calls that method on this instance's handle and
 * converts the result back to a managed type. Members need a live Java handle, which either the
 * Context constructor or the handle-taking constructor supplies. Listener carries the callback
 * declared in CheckEdit.IListener, and Value holds the state that callback reports.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/CheckEdit", DoNotGenerateAcw=true)]
	public partial class CheckEdit : global::Android.Views.ViewGroup {
		/// <summary>
		/// Caches the JNI class and method lookups for the Java class named here. Every member
		/// below resolves its method ID through this table by the string key it passes, so each key
		/// must exactly match a Java method name plus signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/CheckEdit", typeof (CheckEdit));

		/// <summary>
		/// Hides the base class's class_ref, so code asking this type for its Java class gets the
		/// CheckEdit class handle rather than the ViewGroup one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the runtime this class's member table instead of the base class's; it is hidden
		/// from the debugger and from editor completion because it is plumbing rather than control
		/// API.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the base binding which Java class and managed type
		/// this wrapper stands for, so it can tell an exact CheckEdit from a managed subclass of
		/// it.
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
		/// Used by the runtime to wrap a Java object that already exists, and no Java constructor
		/// runs. The transfer value says whether the wrapper takes over the JNI reference and must
		/// release it, or only borrows it.
		/// </summary>
		protected CheckEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance for the given context. The base call passes a zero handle,
		/// so no Java object exists until the body makes one.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, for example when Java created
			// it and the runtime is building its managed peer, so a second Java instance must not
			// be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context reaches Java as a null reference rather than throwing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass be created as its own Java
				// callable class rather than as plain CheckEdit.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// callbacks made during that constructor already find this managed peer.
				// TransferLocalRef makes the wrapper own the local reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the JNI calls return, so its Java peer cannot be
				// collected while its raw handle is in use.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// The color crosses JNI as a raw int, with no conversion or range check on this side in
		/// either direction.
		/// </summary>
		public unsafe int CheckBoxColor {
			[Register ("getCheckBoxColor", "()I", "")]
			get {
				const string __id = "getCheckBoxColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable CheckboxDrawable {
			[Register ("getCheckboxDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getCheckboxDrawable.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetObject take over the local reference Java returned and
				// either reuse the existing managed wrapper for that Java object or make one; a
				// Java null comes back as null.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCheckboxDrawable", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setCheckboxDrawable.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null drawable is sent to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until Java has received its handle, because only the raw
					// pointer is passed.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Gravity is a bit set. The int from Java is cast straight to GravityFlags, so combined
		/// flags such as Top | Left survive the round trip unchanged.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags CheckboxGravity {
			[Register ("getCheckboxGravity", "()I", "")]
			get {
				const string __id = "getCheckboxGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setCheckboxGravity", "(I)V", "")]
			set {
				const string __id = "setCheckboxGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java int is cast to CheckBoxPosition without validation, so a number with no named
		/// member still comes through as that number.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckBoxPosition CheckboxPosition {
			[Register ("getCheckboxPosition", "()I", "")]
			get {
				const string __id = "getCheckboxPosition.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.CheckBoxPosition) __rm;
			}
			[Register ("setCheckboxPosition", "(I)V", "")]
			set {
				const string __id = "setCheckboxPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same raw-int pattern as CheckBoxColor. Each color property below maps to its own Java
		/// get and set pair.
		/// </summary>
		public unsafe int CheckedCheckBoxColor {
			[Register ("getCheckedCheckBoxColor", "()I", "")]
			get {
				const string __id = "getCheckedCheckBoxColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCheckedCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setCheckedCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledCheckBoxColor {
			[Register ("getDisabledCheckBoxColor", "()I", "")]
			get {
				const string __id = "getDisabledCheckBoxColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledCheckedCheckBoxColor {
			[Register ("getDisabledCheckedCheckBoxColor", "()I", "")]
			get {
				const string __id = "getDisabledCheckedCheckBoxColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledCheckedCheckBoxColor", "(I)V", "")]
			set {
				const string __id = "setDisabledCheckedCheckBoxColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledLabelTextColor {
			[Register ("getDisabledLabelTextColor", "()I", "")]
			get {
				const string __id = "getDisabledLabelTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledLabelTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledLabelTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// JNI booleans use the Z signature letter and are converted to and from bool by the invoke
		/// helpers.
		/// </summary>
		public unsafe bool IntermediateValueUserInputted {
			[Register ("getIntermediateValueUserInputted", "()Z", "")]
			get {
				const string __id = "getIntermediateValueUserInputted.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setIntermediateValueUserInputted", "(Z)V", "")]
			set {
				const string __id = "setIntermediateValueUserInputted.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string Label {
			[Register ("getLabel", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLabel.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString builds a managed string from the Java one and releases the local
				// reference; a Java null yields null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabel", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLabel.(Ljava/lang/String;)V";
				// NewString makes a Java string as a local reference. The finally block deletes it
				// even if the Java call throws, so repeated assignments do not fill the local
				// reference table.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe global::Android.Views.GravityFlags LabelGravity {
			[Register ("getLabelGravity", "()I", "")]
			get {
				const string __id = "getLabelGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setLabelGravity", "(I)V", "")]
			set {
				const string __id = "setLabelGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The paint flag bits pass as one int, cast to PaintFlags on the way in and back to int on
		/// the way out.
		/// </summary>
		public unsafe global::Android.Graphics.PaintFlags LabelPaintFlags {
			[Register ("getLabelPaintFlags", "()I", "")]
			get {
				const string __id = "getLabelPaintFlags.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Graphics.PaintFlags) __rm;
			}
			[Register ("setLabelPaintFlags", "(I)V", "")]
			set {
				const string __id = "setLabelPaintFlags.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int LabelTextColor {
			[Register ("getLabelTextColor", "()I", "")]
			get {
				const string __id = "getLabelTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelTextColor", "(I)V", "")]
			set {
				const string __id = "setLabelTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This property binds the single-float Java overload (F)V. SetLabelTextSize below binds
		/// the unit-and-size overload (IF)V of the same Java name, so the two differ only by their
		/// signature strings.
		/// </summary>
		public unsafe float LabelTextSize {
			[Register ("getLabelTextSize", "()F", "")]
			get {
				const string __id = "getLabelTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLabelTextSize", "(F)V", "")]
			set {
				const string __id = "setLabelTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same object-wrapping pattern as CheckboxDrawable: GetObject owns the returned reference,
		/// and the setter passes a Java null for null.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTypeface {
			[Register ("getLabelTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getLabelTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setLabelTypeface.(Landroid/graphics/Typeface;)V";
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
		/// The getter returns whatever listener the Java control currently holds, wrapped as
		/// IListener by GetObject.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckEdit.IListener Listener {
			[Register ("getListener", "()Lcom/devexpress/editors/CheckEdit$Listener;", "")]
			get {
				const string __id = "getListener.()Lcom/devexpress/editors/CheckEdit$Listener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.CheckEdit.IListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setListener", "(Lcom/devexpress/editors/CheckEdit$Listener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/devexpress/editors/CheckEdit$Listener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value must derive from Java.Lang.Object: the cast throws
					// InvalidCastException for a managed class that only implements IListener.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The Java int state is cast to CheckEditValue when read and back to int when written, so
		/// the enum's numbers must match the Java constants for both directions to agree.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.CheckEditValue Value {
			[Register ("getValue", "()I", "")]
			get {
				const string __id = "getValue.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.CheckEditValue) __rm;
			}
			[Register ("setValue", "(I)V", "")]
			set {
				const string __id = "setValue.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// BeginInit and EndInit only forward to the Java methods of the same names. They take no
		/// arguments, so null is passed instead of an argument array.
		/// </summary>
		[Register ("beginInit", "()V", "")]
		public unsafe void BeginInit ()
		{
			const string __id = "beginInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("endInit", "()V", "")]
		public unsafe void EndInit ()
		{
			const string __id = "endInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Sends two arguments in the order (IF)V expects: the unit as its int value, then the size
		/// as a float. For example, (ComplexUnitType.Dip, 8f) sends the Dip constant followed by
		/// 8.0.
		/// </summary>
		[Register ("setCheckboxIndent", "(IF)V", "")]
		public unsafe void SetCheckboxIndent (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setCheckboxIndent.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setLabelTextSize", "(IF)V", "")]
		public unsafe void SetLabelTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setLabelTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A static call through StaticMethods, so no CheckEdit instance is needed. The context
		/// still goes through KeepAlive because only its raw handle reaches Java.
		/// </summary>
		[Register ("getDefaultCheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultCheckedCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultCheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same static pattern as GetDefaultCheckedCheckboxDrawable, bound to a different Java
		/// method.
		/// </summary>
		[Register ("getDefaultIndeterminateCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultIndeterminateCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultIndeterminateCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Same static pattern again; each of these three drawable helpers maps to its own Java
		/// method.
		/// </summary>
		[Register ("getDefaultUncheckedCheckboxDrawable", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
		public static unsafe global::Android.Graphics.Drawables.Drawable GetDefaultUncheckedCheckboxDrawable (global::Android.Content.Context context)
		{
			const string __id = "getDefaultUncheckedCheckboxDrawable.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
			}
		}
	}
}
