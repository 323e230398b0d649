/*
 * Lets managed code create and hold instances of the Java class of the same name through JNI. The
 * public constructor hands eleven views to the Java constructor and binds the new Java object to
 * this managed peer. The static _members table supplies the class reference and managed type that
 * every member here reads. The IntPtr constructor wraps a Java object that already exists instead
 * of creating one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout.Factories {
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/PickerEditLayoutElementsFactory", DoNotGenerateAcw=true)]
	public sealed class PickerEditLayoutElementsFactory : global::Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory {

		[Register (".ctor", "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe PickerEditLayoutElementsFactory (global::Android.Widget.TextView editorView, global::Android.Views.View labelView, global::Android.Views.View leadingImage, global::Android.Views.View trailingImage, global::Android.Views.View clearImage, global::Android.Views.View primaryImage, global::Android.Views.View errorImage, global::Android.Views.View errorView, global::Android.Views.View helperView, global::Android.Views.View suffixView, global::Android.Views.View prefixView) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java peer is already attached, so returning here avoids creating a second Java
			// object for the same managed instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: a TextView, then ten Views, returning void.
			// It must match the Java side exactly or the constructor lookup fails.
			const string __id = "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V";
			try {
				// The arguments are kept as raw JNI handles in stack memory; a null view becomes
				// IntPtr.Zero, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue ((((object) editorView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) editorView).Handle));
				__args [1] = new JniArgumentValue ((((object) labelView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) labelView).Handle));
				__args [2] = new JniArgumentValue ((((object) leadingImage) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) leadingImage).Handle));
				__args [3] = new JniArgumentValue ((((object) trailingImage) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) trailingImage).Handle));
				__args [4] = new JniArgumentValue ((((object) clearImage) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) clearImage).Handle));
				__args [5] = new JniArgumentValue ((((object) primaryImage) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) primaryImage).Handle));
				__args [6] = new JniArgumentValue ((((object) errorImage) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) errorImage).Handle));
				__args [7] = new JniArgumentValue ((((object) errorView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) errorView).Handle));
				__args [8] = new JniArgumentValue ((((object) helperView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) helperView).Handle));
				__args [9] = new JniArgumentValue ((((object) suffixView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) suffixView).Handle));
				__args [10] = new JniArgumentValue ((((object) prefixView) == null ? IntPtr.Zero : ( (global::Java.Lang.Object) prefixView).Handle));
				// StartCreateInstance creates the Java object. SetHandle then takes over its local
				// reference, and only after that does FinishCreateInstance run the Java
				// constructor, so the constructor works on an object already bound to this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// __args holds only raw handles, so these calls keep each managed view alive, and
				// its handle valid, until the JNI calls above have finished.
				global::System.GC.KeepAlive (editorView);
				global::System.GC.KeepAlive (labelView);
				global::System.GC.KeepAlive (leadingImage);
				global::System.GC.KeepAlive (trailingImage);
				global::System.GC.KeepAlive (clearImage);
				global::System.GC.KeepAlive (primaryImage);
				global::System.GC.KeepAlive (errorImage);
				global::System.GC.KeepAlive (errorView);
				global::System.GC.KeepAlive (helperView);
				global::System.GC.KeepAlive (suffixView);
				global::System.GC.KeepAlive (prefixView);
			}
		}

		/// <summary>
		/// JNI class handle of the Java class, read from the shared _members table.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's JNI class and managed type to the
		/// base class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by all instances: it maps the JNI class name to this managed type and backs the
		/// constructor calls above.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/factories/PickerEditLayoutElementsFactory", typeof (PickerEditLayoutElementsFactory));

		/// <summary>
		/// Wraps an existing Java reference without creating an object; transfer decides how that
		/// reference is owned.
		/// </summary>
		internal PickerEditLayoutElementsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
