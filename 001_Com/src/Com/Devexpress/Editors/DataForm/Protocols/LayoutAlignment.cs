/*
 * Wraps a Java enum with four alignment values, Center, End, Fill and Start, each exposed as a
 * static property. Every property reads the matching Java static field through the shared _members
 * cache and wraps the constant it returns. The type is sealed, and its constructor is internal, so
 * its values come only from these fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", DoNotGenerateAcw=true)]
	public sealed partial class LayoutAlignment : global::Java.Lang.Enum {
		/// <summary>
		/// Ties the type to its Java class by JNI name; a mismatch surfaces as a failure on the
		/// first property read, not at load.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/LayoutAlignment", typeof (LayoutAlignment));

		/// <summary>
		/// Class handle for this enum; new hides the inherited member so this type reports its own
		/// class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base class uses this member cache for all its JNI work on this instance.
		/// </summary>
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
		/// Wraps a Java object that already exists; transfer decides whether the wrapper owns the
		/// reference it is given.
		/// </summary>
		internal LayoutAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("CENTER")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Center {
			get {
				// The field name and its JNI type signature, joined by a dot, must both match the
				// Java field for the lookup to succeed.
				const string __id = "CENTER.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take the local reference, so the caller does
				// not release it; the lookup repeats on every read.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("END")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment End {
			get {
				const string __id = "END.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("FILL")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Fill {
			get {
				const string __id = "FILL.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("START")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment Start {
			get {
				const string __id = "START.Lcom/devexpress/editors/dataForm/protocols/LayoutAlignment;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
