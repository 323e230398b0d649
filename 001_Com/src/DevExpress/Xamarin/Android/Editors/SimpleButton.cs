/*
 * Exposes the Java button view to .NET as a ViewGroup. Every property and method forwards to the
 * Java getter, setter or method of the matching name through one member table, converting ints,
 * floats, booleans, enums, strings and Java objects across JNI. Size-like settings such as text
 * size, border thickness, padding, icon indent and corner radii are written only through methods
 * that take an Android unit code followed by float values. TextSize is read back as a bare float
 * with no setter. BeginInit and EndInit forward to the matching Java calls without managed state
 * around them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/SimpleButton", DoNotGenerateAcw=true)]
	public partial class SimpleButton : global::Android.Views.ViewGroup {
		/// <summary>
		/// All members below look up their Java methods through this one table, bound to the Java
		/// class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SimpleButton", typeof (SimpleButton));

		/// <summary>
		/// Hides ViewGroup's class_ref, so this type reports the handle of the button's own Java
		/// class.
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
		/// ThresholdClass and ThresholdType report to the Java.Lang.Object base which Java class
		/// and managed type this wrapper binds.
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
		/// The runtime uses this constructor to wrap a Java button that already exists; transfer
		/// decides ownership of the reference.
		/// </summary>
		protected SimpleButton (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimpleButton (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Stops here when a Java object is already attached, for example one created by a
			// subclass constructor, so no second Java button is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is forwarded as a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the handle that was just set, using the same
				// argument buffer.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until Java has used its handle.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe int BorderColor {
			[Register ("getBorderColor", "()I", "")]
			get {
				// Colors cross JNI as plain ints in both directions, with no conversion.
				const string __id = "getBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBorderColor", "(I)V", "")]
			set {
				const string __id = "setBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Views.View ContentView {
			[Register ("getContentView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getContentView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps whatever View Java returns in its managed wrapper, taking over the local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContentView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setContentView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null view is passed to setContentView as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive prevents the view wrapper from being collected, and its handle
					// released, while Java still uses the handle from the buffer.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
			[Register ("getCornerMode", "()I", "")]
			get {
				const string __id = "getCornerMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				// The int from Java is cast to CornerMode even if no member has that value; the
				// cast does not throw.
				return (global::DevExpress.Xamarin.Android.Editors.CornerMode) __rm;
			}
			[Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The enum is sent as its underlying int, so a member with value 1 arrives in Java
				// as 1.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The disabled background, border, icon and text colors each forward an int unchanged
		/// through their own Java accessor pair.
		/// </summary>
		public unsafe int DisabledBackgroundColor {
			[Register ("getDisabledBackgroundColor", "()I", "")]
			get {
				const string __id = "getDisabledBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledBorderColor {
			[Register ("getDisabledBorderColor", "()I", "")]
			get {
				const string __id = "getDisabledBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledBorderColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledIconColor {
			[Register ("getDisabledIconColor", "()I", "")]
			get {
				const string __id = "getDisabledIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledTextColor {
			[Register ("getDisabledTextColor", "()I", "")]
			get {
				const string __id = "getDisabledTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable Icon {
			[Register ("getIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned reference and yields the managed Drawable
				// wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null icon is sent as a null Java reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int IconColor {
			[Register ("getIconColor", "()I", "")]
			get {
				const string __id = "getIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setIconColor", "(I)V", "")]
			set {
				const string __id = "setIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Like CornerMode, the position travels as its int code, cast to int on write and back to
		/// SimpleButtonIconPosition on read.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.SimpleButtonIconPosition IconPosition {
			[Register ("getIconPosition", "()I", "")]
			get {
				const string __id = "getIconPosition.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.SimpleButtonIconPosition) __rm;
			}
			[Register ("setIconPosition", "(I)V", "")]
			set {
				const string __id = "setIconPosition.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The pressed background, border, icon and text colors follow the same plain int pattern,
		/// one Java getter and setter per color.
		/// </summary>
		public unsafe int PressedBackgroundColor {
			[Register ("getPressedBackgroundColor", "()I", "")]
			get {
				const string __id = "getPressedBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPressedBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setPressedBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PressedBorderColor {
			[Register ("getPressedBorderColor", "()I", "")]
			get {
				const string __id = "getPressedBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPressedBorderColor", "(I)V", "")]
			set {
				const string __id = "setPressedBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PressedIconColor {
			[Register ("getPressedIconColor", "()I", "")]
			get {
				const string __id = "getPressedIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPressedIconColor", "(I)V", "")]
			set {
				const string __id = "setPressedIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PressedTextColor {
			[Register ("getPressedTextColor", "()I", "")]
			get {
				const string __id = "getPressedTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPressedTextColor", "(I)V", "")]
			set {
				const string __id = "setPressedTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java getter is getShowShadow rather than an is-prefixed name; the name in Register
		/// must match the Java method exactly.
		/// </summary>
		public unsafe bool ShowShadow {
			[Register ("getShowShadow", "()Z", "")]
			get {
				const string __id = "getShowShadow.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setShowShadow", "(Z)V", "")]
			set {
				const string __id = "setShowShadow.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Declared on this class, since ViewGroup has no Text; it converts between .NET and Java
		/// strings on each access.
		/// </summary>
		public unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and releases the Java reference in the
				// same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// Creates a Java string from the .NET value; its local reference must be freed
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Runs even if the Java setter throws, so the Java string reference is not
					// leaked.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe int TextColor {
			[Register ("getTextColor", "()I", "")]
			get {
				const string __id = "getTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTextColor", "(I)V", "")]
			set {
				const string __id = "setTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface Typeface {
			[Register ("getTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the managed wrapper for the Java Typeface and takes ownership of the
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null typeface reaches Java as a null reference; the finally block keeps
					// the wrapper alive until the call ends.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A boolean passed straight through, read with a get-prefixed Java getter like ShowShadow.
		/// </summary>
		public unsafe bool UseRippleEffect {
			[Register ("getUseRippleEffect", "()Z", "")]
			get {
				const string __id = "getUseRippleEffect.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setUseRippleEffect", "(Z)V", "")]
			set {
				const string __id = "setUseRippleEffect.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// There is no setter; the size is written only through SetTextSize with a unit, while this
		/// returns the bare float from getTextSize.
		/// </summary>
		public unsafe float TextSize {
			[Register ("getTextSize", "()F", "")]
			get {
				const string __id = "getTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Only forwards beginInit. The wrapper keeps no counter or flag, so pairing this call with
		/// EndInit is left to the caller.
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
			// Takes no arguments, so null is passed in place of a buffer.
			const string __id = "endInit.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The unit comes first, to match the (IF)V signature.
		/// SetBorderThickness(ComplexUnitType.Px, 2f) sends 0 and 2.0.
		/// </summary>
		[Register ("setBorderThickness", "(IF)V", "")]
		public unsafe void SetBorderThickness (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setBorderThickness.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Each corner radius is set by its own call, so setting all four corners takes four JNI
		/// calls.
		/// </summary>
		[Register ("setBottomLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomLeftCornerRadius (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setBottomLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomRightCornerRadius", "(IF)V", "")]
		public unsafe void SetBottomRightCornerRadius (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setBottomRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same unit-then-size layout; SetIconIndent(ComplexUnitType.Dip, 6f) fills the two slots
		/// with 1 and 6.0.
		/// </summary>
		[Register ("setIconIndent", "(IF)V", "")]
		public unsafe void SetIconIndent (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setIconIndent.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// This overload is distinct from the inherited SetPadding(int, int, int, int): it takes a
		/// unit code and four floats, matching (IFFFF)V.
		/// </summary>
		[Register ("setPadding", "(IFFFF)V", "")]
		public unsafe void SetPadding (global::Android.Util.ComplexUnitType unit, float left, float top, float right, float bottom)
		{
			const string __id = "setPadding.(IFFFF)V";
			// The buffer has five slots, one per signature parameter.
			// SetPadding(ComplexUnitType.Dip, 8f, 4f, 8f, 4f) fills them with 1, 8.0, 4.0, 8.0 and
			// 4.0, and the slot order must stay in step with the signature.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (left);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (right);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// SetTextSize(ComplexUnitType.Sp, 16f) sends 2 and 16.0; TextSize then returns whatever
		/// float Java's getTextSize yields.
		/// </summary>
		[Register ("setTextSize", "(IF)V", "")]
		public unsafe void SetTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The top corners take the same unit-and-size pair as the bottom corners, each through its
		/// own Java method.
		/// </summary>
		[Register ("setTopLeftCornerRadius", "(IF)V", "")]
		public unsafe void SetTopLeftCornerRadius (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setTopLeftCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setTopRightCornerRadius", "(IF)V", "")]
		public unsafe void SetTopRightCornerRadius (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setTopRightCornerRadius.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
