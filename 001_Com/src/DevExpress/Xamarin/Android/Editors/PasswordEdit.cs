/*
 * Exposes the Java password editor view to .NET, adding icon color, icon visibility and icon
 * drawable settings on top of TextEditBase. Each property calls the Java getter or setter of the
 * matching name through the class's member table, without virtual dispatch. Colors pass as ints,
 * the visibility enum as its int code, and the drawable by handle, kept alive until the call
 * returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/PasswordEdit", DoNotGenerateAcw=true)]
	public partial class PasswordEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		/// <summary>
		/// Every member below resolves its Java method through this table, which is bound to the
		/// Java class named here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/PasswordEdit", typeof (PasswordEdit));

		/// <summary>
		/// Hides the base class's class_ref, so this type reports the handle of the password
		/// editor's Java class.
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
		/// Tells the Java.Lang.Object base which Java class and managed type this wrapper binds,
		/// both read from the same table.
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
		/// The runtime uses this constructor to wrap a Java object that already exists, taking or
		/// not taking the reference according to transfer.
		/// </summary>
		protected PasswordEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe PasswordEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set means the Java object exists, so construction stops here and no
			// duplicate is created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context goes to Java as a null reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type is passed so that a managed subclass is paired with its own
				// Java peer class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds the context wrapper until Java has used its raw handle.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe int DisabledPasswordIconColor {
			[Register ("getDisabledPasswordIconColor", "()I", "")]
			get {
				const string __id = "getDisabledPasswordIconColor.()I";
				// The color comes back from Java as a plain int with no conversion.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledPasswordIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledPasswordIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The int is forwarded unchanged; no validation happens in the wrapper.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int PasswordIconColor {
			[Register ("getPasswordIconColor", "()I", "")]
			get {
				const string __id = "getPasswordIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPasswordIconColor", "(I)V", "")]
			set {
				const string __id = "setPasswordIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The enum travels as its int code: the setter casts it to int and the getter casts the
		/// int back. A code that Java returns with no matching IconVisibility member still comes
		/// back as that number, without an exception.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility PasswordIconVisibility {
			[Register ("getPasswordIconVisibility", "()I", "")]
			get {
				const string __id = "getPasswordIconVisibility.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
			}
			[Register ("setPasswordIconVisibility", "(I)V", "")]
			set {
				const string __id = "setPasswordIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable PasswordVisibilityIcon {
			[Register ("getPasswordVisibilityIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getPasswordVisibilityIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over the returned local reference and returns the managed
				// Drawable wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPasswordVisibilityIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setPasswordVisibilityIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null drawable is sent as a null Java reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle is in the buffer, so KeepAlive prevents the drawable
					// wrapper from being collected during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
