/*
 * Wraps a sealed Java layout column so managed code can build one from a string id and a list of
 * child layout elements. The constructor turns both arguments into temporary Java local
 * references, runs the Java constructor, and frees those references afterwards.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormColumn']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormColumn", DoNotGenerateAcw=true)]
	public sealed class DataFormColumn : global::Com.Devexpress.Editors.Layout.Column {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		/// <summary>
		/// Runtime entry for wrapping an existing Java column; `transfer` controls ownership of
		/// `javaReference`.
		/// </summary>
		internal DataFormColumn (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormColumn", typeof (DataFormColumn));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormColumn']/constructor[@name='DataFormColumn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.List']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe DataFormColumn (string? id, global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement>? children)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a Java instance is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates a new Java string local reference, which must be deleted later, hence the
			// `finally`.
			IntPtr native_id = JNIEnv.NewString (id);
			// Builds a Java list from the managed children and returns a local reference to it;
			// each element is passed across as its Java handle.
			IntPtr native_children = global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (children);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_id);
				__args [1] = new JniArgumentValue (native_children);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				// Both local references are freed after the constructor call whether or not it
				// throws, so repeated construction does not fill the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_id);
				JNIEnv.DeleteLocalRef (native_children);
				global::System.GC.KeepAlive (children);
			}
		}

	}
}
