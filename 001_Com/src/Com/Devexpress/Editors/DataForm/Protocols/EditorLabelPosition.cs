/*
 * Presents a Java enum to managed code as a sealed wrapper with three values: Left, Right and Top.
 * Each value is read from the static field of the same name on the Java class. The shared _members
 * object ties the type to that class, and every property and override below goes through it. No
 * instance is built from managed code; each property fetches the Java constant and wraps it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", DoNotGenerateAcw=true)]
	public sealed partial class EditorLabelPosition : global::Java.Lang.Enum {
		/// <summary>
		/// Resolves the Java class once, by its JNI name, and caches the field and method lookups.
		/// If this name stops matching the Java class, the first access fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorLabelPosition", typeof (EditorLabelPosition));

		/// <summary>
		/// Raw JNI handle of the class; new hides the base member of the same name so this type
		/// reports its own class.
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
		/// Wraps an existing Java object; transfer says whether the wrapper takes over the
		/// reference. Being internal, values come only from the static properties below or from the
		/// runtime.
		/// </summary>
		internal EditorLabelPosition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("LEFT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Left {
			get {
				const string __id = "LEFT.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference returned above to the wrapper, so
				// nothing here releases it; each read repeats the lookup.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("RIGHT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Right {
			get {
				const string __id = "RIGHT.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TOP")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition Top {
			get {
				const string __id = "TOP.Lcom/devexpress/editors/dataForm/protocols/EditorLabelPosition;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorLabelPosition> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
