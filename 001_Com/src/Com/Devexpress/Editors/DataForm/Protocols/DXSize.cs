/*
 * Wraps a Java size value with no readable members, so the managed side can only create a DXSize
 * or wrap one. Its constructor packs five primitives in the order of the Java signature, and the
 * resulting object is passed to DataFormEditorInfo width properties.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXSize", DoNotGenerateAcw=true)]
	public partial class DXSize : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table keyed by the Java class path; it looks up the "(FIIZZ)V" constructor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXSize", typeof (DXSize));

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
		/// Wraps an existing Java size object, such as one returned from an EditorWidth or
		/// LabelWidth getter.
		/// </summary>
		protected DXSize (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object from five primitives. The slots must follow "(FIIZZ)V": float,
		/// int, int, boolean, boolean. For example, new DXSize(1f, 0, 200, true, false) sends 1.0,
		/// 0, 200, true, false in that order. No check on min against max is made here.
		/// </summary>
		[Register (".ctor", "(FIIZZ)V", "")]
		public unsafe DXSize (float value, int min, int max, bool isStar, bool isAuto)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already present means the Java instance exists, so no second one is
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Five stack slots, one per parameter; reordering them would mismatch the signature
			// string.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue (min);
			__args [2] = new JniArgumentValue (max);
			__args [3] = new JniArgumentValue (isStar);
			__args [4] = new JniArgumentValue (isAuto);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FIIZZ)V", ((object) this).GetType (), __args);
			// The wrapper takes the new local reference before the finish step runs the Java
			// constructor with the same arguments.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FIIZZ)V", this, __args);
		}
	}
}
