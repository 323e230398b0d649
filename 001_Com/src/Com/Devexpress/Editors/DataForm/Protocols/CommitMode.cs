/*
 * Exposes a Java enum with three constants (INPUT, LOST_FOCUS, MANUAL) to C# by looking each one
 * up through JNI whenever its property is read. ValueOf and Values forward to the Java enum's own
 * static methods. Every member reaches Java through the single static _members table, which binds
 * this C# type to its Java class name.
 */
using Android.Runtime;

using System;
using System.ComponentModel;
using System.Diagnostics;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/CommitMode", DoNotGenerateAcw=true)]
	public sealed class CommitMode : global::Java.Lang.Enum {


		[Register ("INPUT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode Input {
			get {
				// Reads the Java static field by name and JNI type signature on each access.
				// TransferLocalRef hands the returned local reference to the wrapper, so it is not
				// leaked.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (_members.StaticFields.GetObjectValue ("INPUT.Lcom/devexpress/editors/dataForm/protocols/CommitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("LOST_FOCUS")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode LostFocus {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (_members.StaticFields.GetObjectValue ("LOST_FOCUS.Lcom/devexpress/editors/dataForm/protocols/CommitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MANUAL")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode Manual {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (_members.StaticFields.GetObjectValue ("MANUAL.Lcom/devexpress/editors/dataForm/protocols/CommitMode;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class object, taken from the shared peer table rather than looked up
		/// separately.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java constant. It is internal, so callers obtain
		/// instances only through the properties, ValueOf or Values.
		/// </summary>
		internal CommitMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
		public static new unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValueOf (string p0)
		{
			// The C# string becomes a Java string local reference. The finally block deletes it
			// whether the call returns or throws.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's enum valueOf matches constant names exactly and case-sensitively. For
				// example, "LOST_FOCUS" resolves, but "LostFocus" names no constant and the Java
				// side rejects it.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/dataForm/protocols/CommitMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register ("values", "()[Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
		public static new unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode[] Values ()
		{
			const string __id = "values.()[Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java returns an array of constants, which is converted into a managed array of
				// wrappers. The local reference to the Java array is transferred so it is
				// released.
				return (global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode));
			} finally {
			}
		}

		/// <summary>
		/// The class path must match the one in the Register attribute, because every field and
		/// method lookup in this type resolves against it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/CommitMode", typeof (CommitMode));
	}
}
