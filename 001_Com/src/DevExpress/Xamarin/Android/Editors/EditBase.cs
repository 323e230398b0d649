/*
 * Exposes a Java editor view class to .NET as an abstract Android ViewGroup: each concrete member
 * forwards to the Java method named in its Register attribute through the static _members table,
 * and the abstract members are hooks a managed subclass supplies for the Java side to call.
 * Getters read a Java int, boolean, float, string or object and convert it; setters marshal the
 * value into a stack-allocated argument array, call the Java setter, then release or keep alive
 * what they passed. Apart from its Java handle, an instance holds no state on the .NET side, so
 * every read goes back to Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/EditBase", DoNotGenerateAcw=true)]
	public abstract partial class EditBase : global::Android.Views.ViewGroup {
		/// <summary>
		/// Shared by all instances; every property and method below resolves its Java method
		/// through this table, keyed by the name-plus-signature string in its __id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditBase", typeof (EditBase));

		/// <summary>
		/// Hides the inherited class_ref, so code in this assembly that reads it gets this editor's
		/// Java class handle rather than the ViewGroup one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object plumbing this type's member table instead of the
		/// inherited ViewGroup one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports to the base Java.Lang.Object the Java class and
		/// managed type at which this binding sits.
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
		/// The only constructor: it wraps a Java object that already exists, with transfer saying
		/// whether this wrapper takes over that reference. Since the class is abstract, .NET code
		/// gets instances through a concrete subclass or by wrapping an object the Java side
		/// created.
		/// </summary>
		protected EditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Abstract members carry a connector name in Register, so a managed subclass's override is
		/// what the Java getDisplayText call reaches; DisplayText further down is the plain string
		/// form of this value.
		/// </summary>
		public abstract global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")] get;
		}

		/// <summary>
		/// Protected hook the subclass implements to say whether the editor holds a value; Java
		/// reaches it through its connector, and no member of this class reads it.
		/// </summary>
		protected abstract bool HasValue {
			[Register ("getHasValue", "()Z", "GetGetHasValueHandler")] get;
		}

		/// <summary>
		/// The subclass returns the Android TextView inside the editor; callers get that object
		/// itself, not a copy of its state.
		/// </summary>
		public abstract global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")] get;
		}

		public abstract global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")] get;
		}

		/// <summary>
		/// Unlike the start, end and error icon listener setters near the end, which forward to
		/// Java directly, the clear-icon listener setter is abstract and left to each subclass.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public abstract void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value);

		/// <summary>
		/// Protected hook with a connector, so the Java side can ask the managed subclass to
		/// refresh the clear image's visibility.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected abstract void UpdateClearImageVisibility ();

		/// <summary>
		/// Pattern shared by the plain properties below: the getter calls the Java getter
		/// nonvirtually, running this class's own Java implementation even if a Java subclass
		/// overrides it, and the setter passes the value in a one-slot argument array.
		/// </summary>
		public unsafe bool AllowAnimations {
			[Register ("getAllowAnimations", "()Z", "")]
			get {
				// The key is the Java method name followed by its JNI signature; ()Z means no
				// arguments and a boolean result, and it must match the Java declaration exactly
				// for the lookup to find the method.
				const string __id = "getAllowAnimations.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAllowAnimations", "(Z)V", "")]
			set {
				const string __id = "setAllowAnimations.(Z)V";
				// stackalloc puts the argument on the stack for this call only, which is why the
				// property is unsafe; nothing is left to free afterwards.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Colors cross the bridge as a raw Java int and come back unchanged, with no range check
		/// here; a value built by Android.Graphics.Color.ToArgb() reaches Java as the same 32 bits.
		/// </summary>
		public unsafe int BorderColor {
			[Register ("getBorderColor", "()I", "")]
			get {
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

		/// <summary>
		/// Enum properties travel as Java ints: the getter casts whatever int Java returns, with no
		/// check that it names a defined BorderMode, and the setter sends (int)value, so the enum's
		/// numeric values must line up with the Java constants.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.BorderMode BorderMode {
			[Register ("getBorderMode", "()I", "")]
			get {
				const string __id = "getBorderMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.BorderMode) __rm;
			}
			[Register ("setBorderMode", "(I)V", "")]
			set {
				const string __id = "setBorderMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int BoxBackgroundColor {
			[Register ("getBoxBackgroundColor", "()I", "")]
			get {
				const string __id = "getBoxBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Object properties wrap the returned handle with GetObject, taking over its local
		/// reference; when Java returns null, the property returns null.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable ClearIcon {
			[Register ("getClearIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getClearIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setClearIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setClearIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Drawable is sent as IntPtr.Zero, that is, a null Java reference;
					// otherwise the wrapper's own handle is passed, not a copy.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Kept in finally so the managed Drawable stays reachable until the Java call
					// returns, and its peer cannot be collected while Java is still being handed
					// the handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int ClearIconColor {
			[Register ("getClearIconColor", "()I", "")]
			get {
				const string __id = "getClearIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setClearIconColor", "(I)V", "")]
			set {
				const string __id = "setClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Carried as an int like BorderMode; an int from Java that matches no IconVisibility
		/// member still comes back as an IconVisibility value.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility ClearIconVisibility {
			[Register ("getClearIconVisibility", "()I", "")]
			get {
				const string __id = "getClearIconVisibility.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
			}
			[Register ("setClearIconVisibility", "(I)V", "")]
			set {
				const string __id = "setClearIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same int round trip as BorderMode: CornerMode values go out as (int)value and come back
		/// by a plain cast.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.CornerMode CornerMode {
			[Register ("getCornerMode", "()I", "")]
			get {
				const string __id = "getCornerMode.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.CornerMode) __rm;
			}
			[Register ("setCornerMode", "(I)V", "")]
			set {
				const string __id = "setCornerMode.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Disabled* colors mirror the normal ones one for one; each is its own Java property,
		/// so setting BorderColor here does nothing to DisabledBorderColor.
		/// </summary>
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

		public unsafe int DisabledBoxBackgroundColor {
			[Register ("getDisabledBoxBackgroundColor", "()I", "")]
			get {
				const string __id = "getDisabledBoxBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledBoxBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDisabledBoxBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Like every color setter, this sends a single Java call and does not update any other
		/// color.
		/// </summary>
		public unsafe int DisabledClearIconColor {
			[Register ("getDisabledClearIconColor", "()I", "")]
			get {
				const string __id = "getDisabledClearIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledClearIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledClearIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledEndIconColor {
			[Register ("getDisabledEndIconColor", "()I", "")]
			get {
				const string __id = "getDisabledEndIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledEndIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledErrorIconColor {
			[Register ("getDisabledErrorIconColor", "()I", "")]
			get {
				const string __id = "getDisabledErrorIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledHelpTextColor {
			[Register ("getDisabledHelpTextColor", "()I", "")]
			get {
				const string __id = "getDisabledHelpTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setDisabledHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledLabelColor {
			[Register ("getDisabledLabelColor", "()I", "")]
			get {
				const string __id = "getDisabledLabelColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledLabelColor", "(I)V", "")]
			set {
				const string __id = "setDisabledLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledStartIconColor {
			[Register ("getDisabledStartIconColor", "()I", "")]
			get {
				const string __id = "getDisabledStartIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledStartIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledStartIconColor.(I)V";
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

		/// <summary>
		/// Interface-typed listener: the getter asks GetObject for an IEditorGestureListener
		/// wrapper, and the setter casts value to Java.Lang.Object to reach its handle, so an
		/// implementation that does not derive from Java.Lang.Object throws InvalidCastException
		/// here.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener EditorGestureListener {
			[Register ("getEditorGestureListener", "()Lcom/devexpress/editors/EditorGestureListener;", "")]
			get {
				const string __id = "getEditorGestureListener.()Lcom/devexpress/editors/EditorGestureListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorGestureListener", "(Lcom/devexpress/editors/EditorGestureListener;)V", "")]
			set {
				const string __id = "setEditorGestureListener.(Lcom/devexpress/editors/EditorGestureListener;)V";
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
		/// TruncateAt is a Java enum class, so unlike the int-backed enums above it crosses as an
		/// object reference, and null is allowed and sent as IntPtr.Zero.
		/// </summary>
		public unsafe global::Android.Text.TextUtils.TruncateAt Ellipsize {
			[Register ("getEllipsize", "()Landroid/text/TextUtils$TruncateAt;", "")]
			get {
				const string __id = "getEllipsize.()Landroid/text/TextUtils$TruncateAt;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Text.TextUtils.TruncateAt> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEllipsize", "(Landroid/text/TextUtils$TruncateAt;)V", "")]
			set {
				const string __id = "setEllipsize.(Landroid/text/TextUtils$TruncateAt;)V";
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
		/// The end icon has its own drawable, color, gravity and visibility members, each one a
		/// separate Java call, so changing one leaves the others as they are.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable EndIcon {
			[Register ("getEndIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getEndIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEndIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setEndIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int EndIconColor {
			[Register ("getEndIconColor", "()I", "")]
			get {
				const string __id = "getEndIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setEndIconColor", "(I)V", "")]
			set {
				const string __id = "setEndIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// GravityFlags is a flags enum sent as a single int; flags OR-ed together reach Java as
		/// one int with all their bits set, and any int Java returns is cast back without checking.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags EndIconVerticalGravity {
			[Register ("getEndIconVerticalGravity", "()I", "")]
			get {
				const string __id = "getEndIconVerticalGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setEndIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setEndIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java getter follows the isX naming for booleans, so its key is isEndIconVisible
		/// rather than getEndIconVisible.
		/// </summary>
		public unsafe bool EndIconVisible {
			[Register ("isEndIconVisible", "()Z", "")]
			get {
				const string __id = "isEndIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setEndIconVisible", "(Z)V", "")]
			set {
				const string __id = "setEndIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Colors shared by the error state; like the others, any int passes through unchanged.
		/// </summary>
		public unsafe int ErrorColor {
			[Register ("getErrorColor", "()I", "")]
			get {
				const string __id = "getErrorColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setErrorColor", "(I)V", "")]
			set {
				const string __id = "setErrorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Follows the Drawable pattern of ClearIcon: the getter wraps the returned handle, the
		/// setter passes a handle or a null reference and keeps the value alive during the call.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable ErrorIcon {
			[Register ("getErrorIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getErrorIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setErrorIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int ErrorIconColor {
			[Register ("getErrorIconColor", "()I", "")]
			get {
				const string __id = "getErrorIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setErrorIconColor", "(I)V", "")]
			set {
				const string __id = "setErrorIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the isX naming of its Java getter, like EndIconVisible.
		/// </summary>
		public unsafe bool ErrorIconVisible {
			[Register ("isErrorIconVisible", "()Z", "")]
			get {
				const string __id = "isErrorIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setErrorIconVisible", "(Z)V", "")]
			set {
				const string __id = "setErrorIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Strings are converted on each access: the getter copies the Java string into a new .NET
		/// string and releases its local reference.
		/// </summary>
		public unsafe string ErrorText {
			[Register ("getErrorText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				// NewString makes a Java string local reference for this call only.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally, so the local reference is freed even when the Java call
					// throws; otherwise repeated sets could pile up local references on this
					// thread.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Focused colors form a third set beside the normal and Disabled* colors, each set through
		/// its own Java call.
		/// </summary>
		public unsafe int FocusedBorderColor {
			[Register ("getFocusedBorderColor", "()I", "")]
			get {
				const string __id = "getFocusedBorderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFocusedBorderColor", "(I)V", "")]
			set {
				const string __id = "setFocusedBorderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int FocusedLabelColor {
			[Register ("getFocusedLabelColor", "()I", "")]
			get {
				const string __id = "getFocusedLabelColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setFocusedLabelColor", "(I)V", "")]
			set {
				const string __id = "setFocusedLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// HasError and ErrorText are separate Java properties; setting one here does not touch the
		/// other.
		/// </summary>
		public unsafe bool HasError {
			[Register ("getHasError", "()Z", "")]
			get {
				const string __id = "getHasError.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setHasError", "(Z)V", "")]
			set {
				const string __id = "setHasError.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Uses the same string conversion as ErrorText: a new Java string on each set, a new .NET
		/// string on each get.
		/// </summary>
		public unsafe string HelpText {
			[Register ("getHelpText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHelpText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHelpText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setHelpText.(Ljava/lang/String;)V";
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

		public unsafe int HelpTextColor {
			[Register ("getHelpTextColor", "()I", "")]
			get {
				const string __id = "getHelpTextColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHelpTextColor", "(I)V", "")]
			set {
				const string __id = "setHelpTextColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Android's ImeAction enum sent as its int, so ImeAction.Done reaches Java as that
		/// constant's numeric code.
		/// </summary>
		public unsafe global::Android.Views.InputMethods.ImeAction ImeActionOptions {
			[Register ("getImeActionOptions", "()I", "")]
			get {
				const string __id = "getImeActionOptions.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.InputMethods.ImeAction) __rm;
			}
			[Register ("setImeActionOptions", "(I)V", "")]
			set {
				const string __id = "setImeActionOptions.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int LabelColor {
			[Register ("getLabelColor", "()I", "")]
			get {
				const string __id = "getLabelColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelColor", "(I)V", "")]
			set {
				const string __id = "setLabelColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Another isX Java getter, so its key is isLabelFloating.
		/// </summary>
		public unsafe bool LabelFloating {
			[Register ("isLabelFloating", "()Z", "")]
			get {
				const string __id = "isLabelFloating.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLabelFloating", "(Z)V", "")]
			set {
				const string __id = "setLabelFloating.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Follows the string pattern of ErrorText, including the release of the local reference in
		/// finally.
		/// </summary>
		public unsafe string LabelText {
			[Register ("getLabelText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getLabelText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setLabelText.(Ljava/lang/String;)V";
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

		/// <summary>
		/// Typeface objects pass by handle like drawables; the label, text and bottom text each
		/// have their own typeface property.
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
		/// Same handle and cast rules as EditorGestureListener: a managed implementation must be a
		/// Java.Lang.Object, and null sends a null reference.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener OnEditActionListener {
			[Register ("getOnEditActionListener", "()Lcom/devexpress/editors/OnEditActionListener;", "")]
			get {
				const string __id = "getOnEditActionListener.()Lcom/devexpress/editors/OnEditActionListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnEditActionListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnEditActionListener", "(Lcom/devexpress/editors/OnEditActionListener;)V", "")]
			set {
				const string __id = "setOnEditActionListener.(Lcom/devexpress/editors/OnEditActionListener;)V";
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
		/// Each read builds a new .NET string from Java, so two reads give equal but separate
		/// string objects.
		/// </summary>
		public unsafe string Placeholder {
			[Register ("getPlaceholder", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPlaceholder.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPlaceholder", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPlaceholder.(Ljava/lang/String;)V";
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

		public unsafe int PlaceholderColor {
			[Register ("getPlaceholderColor", "()I", "")]
			get {
				const string __id = "getPlaceholderColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPlaceholderColor", "(I)V", "")]
			set {
				const string __id = "setPlaceholderColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A plain Java boolean round trip, with the value passed by the same one-slot array as
		/// AllowAnimations.
		/// </summary>
		public unsafe bool ReserveBottomTextLine {
			[Register ("getReserveBottomTextLine", "()Z", "")]
			get {
				const string __id = "getReserveBottomTextLine.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReserveBottomTextLine", "(Z)V", "")]
			set {
				const string __id = "setReserveBottomTextLine.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Start icon members mirror the end icon ones: drawable, color, gravity and visibility,
		/// each a separate Java call.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable StartIcon {
			[Register ("getStartIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getStartIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setStartIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setStartIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int StartIconColor {
			[Register ("getStartIconColor", "()I", "")]
			get {
				const string __id = "getStartIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setStartIconColor", "(I)V", "")]
			set {
				const string __id = "setStartIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Combined gravity flags travel as one int, as with EndIconVerticalGravity.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags StartIconVerticalGravity {
			[Register ("getStartIconVerticalGravity", "()I", "")]
			get {
				const string __id = "getStartIconVerticalGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setStartIconVerticalGravity", "(I)V", "")]
			set {
				const string __id = "setStartIconVerticalGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool StartIconVisible {
			[Register ("isStartIconVisible", "()Z", "")]
			get {
				const string __id = "isStartIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setStartIconVisible", "(Z)V", "")]
			set {
				const string __id = "setStartIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java int is returned as is; nothing here converts it to an Android.Graphics.Color.
		/// </summary>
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

		/// <summary>
		/// Text gravity is a GravityFlags int like the icon gravities, so combined flags go out as
		/// a single int.
		/// </summary>
		public unsafe global::Android.Views.GravityFlags TextGravity {
			[Register ("getTextGravity", "()I", "")]
			get {
				const string __id = "getTextGravity.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setTextGravity", "(I)V", "")]
			set {
				const string __id = "setTextGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Null is sent as a null Java reference; KeepAlive holds the managed Typeface until the
		/// call returns.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface TextTypeface {
			[Register ("getTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setTextTypeface.(Landroid/graphics/Typeface;)V";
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
		/// The bottom-text typeface is separate from the label and text typefaces, and each is set
		/// on its own.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface BottomTextTypeface {
			[Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBottomTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setBottomTextTypeface.(Landroid/graphics/Typeface;)V";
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
		/// Read-only here; the size is written through SetBottomTextSize, which also takes a unit,
		/// and this getter returns the float Java reports.
		/// </summary>
		public unsafe float BottomTextSize {
			[Register ("getBottomTextSize", "()F", "")]
			get {
				const string __id = "getBottomTextSize.()F";
				// ()F is a float result, read with the Single variant of the call.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter only; SetLabelTextSize is the matching writer and takes a unit along with the
		/// size.
		/// </summary>
		public unsafe float LabelTextSize {
			[Register ("getLabelTextSize", "()F", "")]
			get {
				const string __id = "getLabelTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter only; SetTextSize writes it with a unit, and this returns the float Java reports.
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
		/// A null char sequence yields null; otherwise ToString copies it. The abstract getter is
		/// read twice, once for the null test and once to convert.
		/// </summary>
		public string DisplayText {
			get { return DisplayTextFormatted == null ? null : DisplayTextFormatted.ToString (); }
		}

		/// <summary>
		/// Parameterless calls pass null as the argument pointer, because ()V takes nothing.
		/// </summary>
		[Register ("hideKeyboard", "()V", "")]
		public unsafe void HideKeyboard ()
		{
			const string __id = "hideKeyboard.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Forwarded with no arguments; the wrapper keeps no padding values of its own to reset.
		/// </summary>
		[Register ("resetBoxPadding", "()V", "")]
		public unsafe void ResetBoxPadding ()
		{
			const string __id = "resetBoxPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Each call is forwarded on its own; this wrapper keeps no count or flag, so any pairing
		/// of SuspendRender and ResumeRender is up to the caller and the Java side.
		/// </summary>
		[Register ("resumeRender", "()V", "")]
		public unsafe void ResumeRender ()
		{
			const string __id = "resumeRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Like ResumeRender, a bare forward with no state kept on this side.
		/// </summary>
		[Register ("suspendRender", "()V", "")]
		public unsafe void SuspendRender ()
		{
			const string __id = "suspendRender.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Sizes are a number plus an Android unit; for (FI)V the float goes first, so
		/// SetBorderThickness(2, ComplexUnitType.Dip) fills slot 0 with 2.0f and slot 1 with
		/// (int)Dip.
		/// </summary>
		[Register ("setBorderThickness", "(FI)V", "")]
		public unsafe void SetBorderThickness (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBorderThickness.(FI)V";
			// The array length must match the argument count in the signature, two here.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Each corner radius is set by its own call, in the same value-then-unit order; rounding
		/// every corner takes all four corner setters.
		/// </summary>
		[Register ("setBottomLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomLeftCornerRadius (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setBottomRightCornerRadius", "(FI)V", "")]
		public unsafe void SetBottomRightCornerRadius (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Value first, then unit, as the (FI)V signature requires.
		/// </summary>
		[Register ("setTopLeftCornerRadius", "(FI)V", "")]
		public unsafe void SetTopLeftCornerRadius (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopLeftCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setTopRightCornerRadius", "(FI)V", "")]
		public unsafe void SetTopRightCornerRadius (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setTopRightCornerRadius.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The text-size setters reverse the order: (IF)V puts the unit first, so
		/// SetBottomTextSize(ComplexUnitType.Sp, 12) sends (int)Sp in slot 0 and 12.0f in slot 1;
		/// swapping the slots breaks the match with the signature.
		/// </summary>
		[Register ("setBottomTextSize", "(IF)V", "")]
		public unsafe void SetBottomTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setBottomTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Back to value-then-unit order, unlike SetBottomTextSize just above.
		/// </summary>
		[Register ("setBottomTextTopIndent", "(FI)V", "")]
		public unsafe void SetBottomTextTopIndent (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBottomTextTopIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// A fixed box height, set apart from the minimum set by SetMinBoxHeight; both use
		/// value-then-unit.
		/// </summary>
		[Register ("setBoxHeight", "(FI)V", "")]
		public unsafe void SetBoxHeight (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Five slots in (FFFFI)V order: left, top, right, bottom, then the one unit passed with
		/// all four; SetBoxPadding(8, 4, 8, 4, ComplexUnitType.Dip) sends 8, 4, 8, 4 and (int)Dip.
		/// </summary>
		[Register ("setBoxPadding", "(FFFFI)V", "")]
		public unsafe void SetBoxPadding (float left, float top, float right, float bottom, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setBoxPadding.(FFFFI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			__args [4] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Border thickness is split by state like the colors: normal, focused and disabled each
		/// have their own setter.
		/// </summary>
		[Register ("setDisabledBorderThickness", "(FI)V", "")]
		public unsafe void SetDisabledBorderThickness (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setDisabledBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setFocusedBorderThickness", "(FI)V", "")]
		public unsafe void SetFocusedBorderThickness (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setFocusedBorderThickness.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Icon indent and icon spacing are two separate values, each passed as value and unit.
		/// </summary>
		[Register ("setIconIndent", "(FI)V", "")]
		public unsafe void SetIconIndent (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setIconSpacing", "(FI)V", "")]
		public unsafe void SetIconSpacing (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setIconSpacing.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Unit first, as for SetBottomTextSize; LabelTextSize reads the result back.
		/// </summary>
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
		/// Minimum box height and width are set on their own, each with its own unit.
		/// </summary>
		[Register ("setMinBoxHeight", "(FI)V", "")]
		public unsafe void SetMinBoxHeight (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxHeight.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setMinBoxWidth", "(FI)V", "")]
		public unsafe void SetMinBoxWidth (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setMinBoxWidth.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Unit-first order again; TextSize reads back the float Java reports.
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
		/// Write-only: the listener is handed to Java by handle, and no getter reads it back; null
		/// sends a null reference.
		/// </summary>
		[Register ("setStartIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetStartIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setStartIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast to Java.Lang.Object supplies the handle that Java stores.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the listener wrapper alive until Java has received its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same handle, null and KeepAlive handling as SetStartIconClickedListener, for the end
		/// icon.
		/// </summary>
		[Register ("setEndIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetEndIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setEndIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Same pattern for the error icon; only the clear-icon listener setter is abstract.
		/// </summary>
		[Register ("setErrorIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public unsafe void SetErrorIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setErrorIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// The listener type comes from a layout namespace apart from this one; null goes across as
		/// a null Java reference, and KeepAlive covers the call.
		/// </summary>
		[Register ("setOnBoxMarginChangedListener", "(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V", "")]
		public unsafe void SetOnBoxMarginChangedListener (global::Com.Devexpress.Editors.Layout.OnBoxMarginChangedListener listener)
		{
			const string __id = "setOnBoxMarginChangedListener.(Lcom/devexpress/editors/layout/OnBoxMarginChangedListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (listener);
			}
		}
	}
}
