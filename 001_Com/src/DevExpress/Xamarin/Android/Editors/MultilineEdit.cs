/*
 * Wraps the Java editor class com/devexpress/editors/MultilineEdit for .NET, extending the
 * TextEditBase binding. A shared JniPeerMembers instance caches the Java type and method lookups
 * used by the peer properties, the constructors and the line-count properties. Construction either
 * adopts an existing Java reference or runs the Java constructor that takes a Context, and
 * MaxLineCount and MinLineCount forward to the Java getters and setters by their JNI signatures.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/MultilineEdit", DoNotGenerateAcw=true)]
	public partial class MultilineEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		/// <summary>
		/// Keyed by the Java class name; every JNI call in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/MultilineEdit", typeof (MultilineEdit));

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
		/// Wraps a Java object that already exists, taking or sharing its reference as the transfer
		/// value says; no Java constructor runs.
		/// </summary>
		protected MultilineEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe MultilineEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means the Java peer already exists, so creating a second Java
			// object is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent as a null Java reference.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is bound before FinishCreateInstance so the Java constructor runs
				// against an object already tied to this managed instance.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle of context went into the argument buffer, so context must
				// stay reachable until the Java call returns.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe int MaxLineCount {
			[Register ("getMaxLineCount", "()I", "")]
			get {
				const string __id = "getMaxLineCount.()I";
				// Nonvirtual call: the Java getter of this class runs even if a Java subclass
				// overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMaxLineCount", "(I)V", "")]
			set {
				const string __id = "setMaxLineCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int MinLineCount {
			[Register ("getMinLineCount", "()I", "")]
			get {
				const string __id = "getMinLineCount.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinLineCount", "(I)V", "")]
			set {
				// The value goes to Java unchecked, so any range rule is left to the Java setter.
				const string __id = "setMinLineCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}
	}
}
