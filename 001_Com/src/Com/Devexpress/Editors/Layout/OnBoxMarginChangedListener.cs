/*
 * Abstract managed base for a Java listener that receives a Rect margin through OnChange. A
 * managed subclass implements OnChange, and its parameterless constructor creates the matching
 * Java object. The shared _members object links this type to its Java class for both construction
 * and method registration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout {

	[global::Android.Runtime.Register ("com/devexpress/editors/layout/OnBoxMarginChangedListener", DoNotGenerateAcw=true)]
	public abstract partial class OnBoxMarginChangedListener : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/OnBoxMarginChangedListener", typeof (OnBoxMarginChangedListener));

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
		/// Wraps an existing Java object; a subclass uses this when the runtime already holds the
		/// Java instance.
		/// </summary>
		protected OnBoxMarginChangedListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe OnBoxMarginChangedListener ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java side exists and a second instance must not be
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The runtime type, not this base type, is passed so the Java object made matches the
			// actual managed subclass.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// The handle is set before FinishCreateInstance so Java calls made during construction
			// can reach this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Register maps this method to Java onChange(Rect) and names the connector through which
		/// Java calls reach a managed override.
		/// </summary>
		[Register ("onChange", "(Landroid/graphics/Rect;)V", "GetOnChange_Landroid_graphics_Rect_Handler")]
		public abstract void OnChange (global::Android.Graphics.Rect margin);
	}
}
