/*
 * Wraps a Java text editor class so C# can set its affixes, display format, display text provider
 * and input mask. Each property or method converts its arguments to JNI values and calls the
 * matching Java method on this object's handle through the shared static peer-member table. The
 * result is then converted back. Strings cross as temporary Java strings that are released right
 * after each call, and object arguments are kept alive until the call returns. Every editor member
 * here calls the Java implementation nonvirtually, and construction uses the same attach-or-create
 * pattern as SimpleComboBoxAdapter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TextEdit", DoNotGenerateAcw=true)]
	public partial class TextEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		/// <summary>
		/// Keyed to com/devexpress/editors/TextEdit, so ids resolve to this class's methods rather
		/// than those of TextEditBase.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEdit", typeof (TextEdit));

		/// <summary>
		/// Handle of the Java class, hiding the member of the same name inherited from
		/// TextEditBase.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base Java.Lang.Object operations this class's table instead of TextEditBase's.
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
		/// Used by the runtime to wrap an existing Java object. transfer decides whether the
		/// reference becomes owned by this wrapper.
		/// </summary>
		protected TextEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe TextEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists and only the managed peer is
			// attaching, so no second Java instance is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// GetType() lets a managed subclass be created through its own Java class instead
				// of TextEdit's.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Ownership of the local reference is taken before FinishCreateInstance completes
				// construction on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context reachable while its handle is in use by JNI.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe int AffixColor {
			[Register ("getAffixColor", "()I", "")]
			get {
				const string __id = "getAffixColor.()I";
				// A raw int passed unchanged both ways. DisabledAffixColor below is a separate
				// value with the same handling.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAffixColor", "(I)V", "")]
			set {
				const string __id = "setAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface AffixTypeface {
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Typeface is sent as Java null. The finally keeps the managed value
					// alive until the call returns.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DisabledAffixColor {
			[Register ("getDisabledAffixColor", "()I", "")]
			get {
				const string __id = "getDisabledAffixColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledAffixColor", "(I)V", "")]
			set {
				const string __id = "setDisabledAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string Prefix {
			[Register ("getPrefix", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPrefix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and, with TransferLocalRef,
				// releases the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrefix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPrefix.(Ljava/lang/String;)V";
				// NewString creates a local Java string reference that this setter owns. The
				// finally deletes it even if the call throws, so repeated sets do not fill the JNI
				// local-reference table.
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

		public unsafe string Suffix {
			[Register ("getSuffix", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSuffix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSuffix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSuffix.(Ljava/lang/String;)V";
				// Same create-call-delete pattern as Prefix. The local reference must not outlive
				// this setter.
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

		public unsafe float AffixTextSize {
			[Register ("getAffixTextSize", "()F", "")]
			get {
				const string __id = "getAffixTextSize.()F";
				// Read-only here. The size is changed through SetAffixTextSize, which takes a
				// unit, while this returns a plain float.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		public unsafe string DisplayFormat {
			[Register ("getDisplayFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getDisplayFormat.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayFormat", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setDisplayFormat.(Ljava/lang/String;)V";
				// Same create-call-delete pattern as Prefix.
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

		public unsafe global::DevExpress.Xamarin.Android.Editors.DisplayTextProvider DisplayTextProvider {
			[Register ("getDisplayTextProvider", "()Lcom/devexpress/editors/DisplayTextProvider;", "")]
			get {
				const string __id = "getDisplayTextProvider.()Lcom/devexpress/editors/DisplayTextProvider;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DisplayTextProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTextProvider", "(Lcom/devexpress/editors/DisplayTextProvider;)V", "")]
			set {
				const string __id = "setDisplayTextProvider.(Lcom/devexpress/editors/DisplayTextProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null provider is sent as Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string Mask {
			[Register ("getMask", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getMask.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setMask", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setMask.(Ljava/lang/String;)V";
				// Same create-call-delete pattern as Prefix.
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

		public unsafe char MaskPlaceholderChar {
			[Register ("getMaskPlaceholderChar", "()C", "")]
			get {
				const string __id = "getMaskPlaceholderChar.()C";
				// C# char and Java char are both 16-bit UTF-16 code units, so the value crosses
				// without conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualCharMethod (__id, this, null);
				return __rm;
			}
			[Register ("setMaskPlaceholderChar", "(C)V", "")]
			set {
				const string __id = "setMaskPlaceholderChar.(C)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("setAffixIndent", "(FI)V", "")]
		public unsafe void SetAffixIndent (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setAffixIndent.(FI)V";
			// Note the argument order: value first, then unit, matching (FI)V, the reverse of
			// SetAffixTextSize. For example, SetAffixIndent(4, Dip) sends 4f and then 1.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setAffixTextSize", "(IF)V", "")]
		public unsafe void SetAffixTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setAffixTextSize.(IF)V";
			// Unit first, then size, matching (IF)V. Swapping them would still compile but send
			// the wrong values.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
