/*
 * Wraps a Java validation result holding an error message and an error flag; each property reads
 * or writes the Java getter or setter through the shared member table.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Devexpress.Editors.DataForm.Protocols {
	/// <summary>
	/// Unlike the data provider, this class is concrete, so C# code can construct it directly as
	/// well as wrap an existing Java object.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DataFormValidationError", DoNotGenerateAcw=true)]
	public class DataFormValidationError : global::Java.Lang.Object {
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DataFormValidationError", typeof (DataFormValidationError));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected DataFormValidationError (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe DataFormValidationError () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Both accessors call the Java methods nonvirtually, so this class's own Java
		/// implementation runs even if a Java subclass overrides it.
		/// </summary>
		public unsafe string ErrorText {
			[Register ("getErrorText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getErrorText.()Ljava/lang/String;";
				
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets GetString release the returned local reference once it has
				// copied it into a managed string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrorText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setErrorText.(Ljava/lang/String;)V";
				
			// The new Java string is a local reference owned here; the finally block deletes it
			// even when the call throws.
			IntPtr native_value = JNIEnv.NewString (value);
			try {
				// The single argument sits in stack memory that lasts only for this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
			}
		}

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
				
			// A bool passes by value, so unlike ErrorText there is no reference to create or
			// release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
