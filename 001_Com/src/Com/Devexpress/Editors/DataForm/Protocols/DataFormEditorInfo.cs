/*
 * Wraps a Java editor-description object whose state lives entirely on the Java side. Each
 * property getter and setter is a non-virtual JNI call to the Java accessor named in its Register
 * attribute, so nothing is cached in the wrapper and every read reflects the Java object's current
 * value. Ints, floats and booleans cross unchanged. Strings are copied into temporary Java strings
 * that are freed after each call. Object values pass as handles, with null sent as a zero handle.
 * Construction needs an id string, and SetPadding is the only plain method.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", DoNotGenerateAcw=true)]
	public partial class DataFormEditorInfo : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves the Java class and looks up each accessor by the exact name
		/// and signature in its __id string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormEditorInfo", typeof (DataFormEditorInfo));

		/// <summary>
		/// Java class handle read from the shared table; it hides the base class's class_ref.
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
		/// Lets GetObject wrap a Java instance that already exists without constructing a new one;
		/// transfer sets who owns javaReference.
		/// </summary>
		protected DataFormEditorInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance from id. The id is copied into a temporary Java string whose
		/// local reference is deleted in finally, even if construction throws.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe DataFormEditorInfo (string id)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java instance exists, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// A null id gives a zero handle, so the Java constructor receives null.
			IntPtr native_id = JNIEnv.NewString (id);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_id);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same one-argument array that was used to
				// start creation.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// The Java string is only needed for the constructor call; deleting its local
				// reference keeps the JNI local table from filling up.
				JNIEnv.DeleteLocalRef (native_id);
			}
		}

		/// <summary>
		/// A raw Java int passed both ways without conversion; no range check is made on this side.
		/// </summary>
		public unsafe int BackgroundColor {
			[Register ("getBackgroundColor", "()I", "")]
			get {
				const string __id = "getBackgroundColor.()I";
				// Non-virtual call: the getter declared on this Java class runs even if the object
				// is a Java subclass that overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A Java float passed through unchanged; the setter's one slot matches "(F)V".
		/// </summary>
		public unsafe float BottomTextSize {
			[Register ("getBottomTextSize", "()F", "")]
			get {
				const string __id = "getBottomTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setBottomTextSize", "(F)V", "")]
			set {
				const string __id = "setBottomTextSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Null maps to a Java null in both directions. The setter keeps the managed typeface alive
		/// until Java has used its handle.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface BottomTextTypeface {
			[Register ("getBottomTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getBottomTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference and returns null when
				// Java returns null.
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
		/// Holds a CommitMode object. The getter reuses or builds a managed wrapper for the
		/// returned reference, and the setter passes only the handle.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			[Register ("getCommitMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getCommitMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommitMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setCommitMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed value reachable until the Java setter has returned.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Takes a LayoutAlignment object. LabelHorizontalAlignment below uses the same type
		/// through its own accessor pair, so setting one does not touch the other on this side.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment EditorHorizontalAlignment {
			[Register ("getEditorHorizontalAlignment", "()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
			get {
				const string __id = "getEditorHorizontalAlignment.()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				const string __id = "setEditorHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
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
		/// Takes a DXSize, for example new DXSize(1f, 0, 200, false, false). Only its handle
		/// crosses to Java, and the managed object is kept alive for the call.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize EditorWidth {
			[Register ("getEditorWidth", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			get {
				const string __id = "getEditorWidth.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				const string __id = "setEditorWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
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
		/// A raw Java int, unchanged in both directions, with the same calling pattern as
		/// BackgroundColor.
		/// </summary>
		public unsafe int ErrorFontColor {
			[Register ("getErrorFontColor", "()I", "")]
			get {
				const string __id = "getErrorFontColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setErrorFontColor", "(I)V", "")]
			set {
				const string __id = "setErrorFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Round trip for strings. The getter turns the returned Java string into a managed string,
		/// releases the local reference and returns null for a Java null.
		/// </summary>
		public unsafe string FieldName {
			[Register ("getFieldName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getFieldName.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFieldName", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setFieldName.(Ljava/lang/String;)V";
				// NewString creates a local reference that must be deleted, hence the finally. A
				// null value gives a zero handle and Java receives null.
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
		/// Handles strings the same way as FieldName: a temporary Java string is freed after the
		/// setter call, and the getter returns null for a Java null.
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
				// The temporary Java string lives only until the finally block, so Java must not
				// rely on this exact reference after the call.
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
		/// A raw Java int, read and written non-virtually with no conversion or checks.
		/// </summary>
		public unsafe int HelperFontColor {
			[Register ("getHelperFontColor", "()I", "")]
			get {
				const string __id = "getHelperFontColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setHelperFontColor", "(I)V", "")]
			set {
				const string __id = "setHelperFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A raw Java int, like the other color properties; the values are passed through and never
		/// interpreted here.
		/// </summary>
		public unsafe int LabelFontColor {
			[Register ("getLabelFontColor", "()I", "")]
			get {
				const string __id = "getLabelFontColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelFontColor", "(I)V", "")]
			set {
				const string __id = "setLabelFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A LayoutAlignment object, read and written through its own Java accessors, separate from
		/// EditorHorizontalAlignment.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment LabelHorizontalAlignment {
			[Register ("getLabelHorizontalAlignment", "()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;", "")]
			get {
				const string __id = "getLabelHorizontalAlignment.()Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelHorizontalAlignment", "(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V", "")]
			set {
				const string __id = "setLabelHorizontalAlignment.(Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;)V";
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
		/// Takes an Android Drawable or null. The setter keeps the drawable alive until Java has
		/// taken its handle.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable LabelIcon {
			[Register ("getLabelIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getLabelIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The returned drawable is wrapped by GetObject, which reuses an existing wrapper
				// when one is registered for that Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setLabelIcon.(Landroid/graphics/drawable/Drawable;)V";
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
		/// A Java int passed without conversion; negative or large values are not rejected on this
		/// side.
		/// </summary>
		public unsafe int LabelIndent {
			[Register ("getLabelIndent", "()I", "")]
			get {
				const string __id = "getLabelIndent.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLabelIndent", "(I)V", "")]
			set {
				const string __id = "setLabelIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes an EditorLabelPosition object using the same object-handle pattern as the other
		/// enum-like properties.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition LabelPosition {
			[Register ("getLabelPosition", "()Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;", "")]
			get {
				const string __id = "getLabelPosition.()Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelPosition", "(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V", "")]
			set {
				const string __id = "setLabelPosition.(Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;)V";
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
		/// String handling matches FieldName: a temporary Java string is used for the set, and the
		/// converted value is returned on get.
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
				// A null label text becomes a zero handle, so Java receives null rather than an
				// empty string.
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
		/// A Java float passed unchanged; the set goes through the "(F)V" setter.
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
		/// Same null and lifetime handling as BottomTextTypeface, but through the label typeface
		/// accessors.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface LabelTextTypeface {
			[Register ("getLabelTextTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getLabelTextTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelTextTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setLabelTextTypeface.(Landroid/graphics/Typeface;)V";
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
		/// A boolean passed both ways; the getter maps to the is-prefixed Java name isLabelVisible.
		/// </summary>
		public unsafe bool LabelVisible {
			[Register ("isLabelVisible", "()Z", "")]
			get {
				const string __id = "isLabelVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLabelVisible", "(Z)V", "")]
			set {
				const string __id = "setLabelVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Takes a DXSize the same way EditorWidth does, through its own label accessor pair.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize LabelWidth {
			[Register ("getLabelWidth", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			get {
				const string __id = "getLabelWidth.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setLabelWidth", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set {
				const string __id = "setLabelWidth.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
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
		/// Separate from DXDataFormEditorItem.ReadOnly: this one is non-virtual and targets this
		/// class's own isReadOnly and setReadOnly.
		/// </summary>
		public unsafe bool ReadOnly {
			[Register ("isReadOnly", "()Z", "")]
			get {
				const string __id = "isReadOnly.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReadOnly", "(Z)V", "")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter maps to Java getReserveBottomTextLine rather than an is-prefixed name. The
		/// __id must match the Java method name exactly for the method lookup to succeed.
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
		/// A Java int passed through unchanged; no bounds check is made on this side.
		/// </summary>
		public unsafe int RowItemIndex {
			[Register ("getRowItemIndex", "()I", "")]
			get {
				const string __id = "getRowItemIndex.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRowItemIndex", "(I)V", "")]
			set {
				const string __id = "setRowItemIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A Java int passed through unchanged, with no check against zero or negative values here.
		/// </summary>
		public unsafe int RowSpan {
			[Register ("getRowSpan", "()I", "")]
			get {
				const string __id = "getRowSpan.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setRowSpan", "(I)V", "")]
			set {
				const string __id = "setRowSpan.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Maps to Java getType and setType with an EditorType value. It is distinct from
		/// object.GetType(), which the constructor still uses to get the managed runtime type.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Type {
			[Register ("getType", "()Lcom/devexpress/editors/dataForm/protocols/EditorType;", "")]
			get {
				const string __id = "getType.()Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setType", "(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V", "")]
			set {
				const string __id = "setType.(Lcom/devexpress/editors/dataForm/protocols/EditorType;)V";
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
		/// Typed as CommitMode, like the CommitMode property, but read and written through its own
		/// Java accessor pair; nothing here links the two settings.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			[Register ("getValidationMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getValidationMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValidationMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setValidationMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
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
		/// A boolean passed through unchanged; the getter maps to Java isVisible.
		/// </summary>
		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Packs the four ints in left, top, right, bottom order to match "(IIII)V". For example,
		/// SetPadding(8, 4, 8, 4) sends 8, 4, 8, 4 in that order. No unit conversion or sign check
		/// is applied here.
		/// </summary>
		[Register ("setPadding", "(IIII)V", "")]
		public unsafe void SetPadding (int left, int top, int right, int bottom)
		{
			const string __id = "setPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// The non-virtual call runs this class's own setPadding even when the object is a Java
			// subclass.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
