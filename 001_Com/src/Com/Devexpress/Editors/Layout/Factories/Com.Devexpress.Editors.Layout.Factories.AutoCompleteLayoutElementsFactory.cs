/*
 * Wraps a sealed Java subclass of AbstractEditLayoutElementsFactory whose constructor takes eleven
 * views: the base ten, reordered, plus a submit image. All element getters and ApplyStyle are
 * inherited. Its own _members table is used for construction and for calls made through this
 * type's JniPeerMembers, so those resolve against this Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout.Factories {
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/AutoCompleteLayoutElementsFactory", DoNotGenerateAcw=true)]
	public sealed class AutoCompleteLayoutElementsFactory : global::Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory {
		/// <summary>
		/// JNI lookup table for this subclass. The class name string must match the Java class, or
		/// construction fails to find it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/AutoCompleteLayoutElementsFactory", typeof (AutoCompleteLayoutElementsFactory));

		/// <summary>
		/// Shadows the base class_ref with this subclass's JNI class handle.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get {
				return _members.ManagedPeerType;
			}
		}

		/// <summary>
		/// Wraps an existing Java reference. It is internal, so only this assembly can wrap a Java
		/// object this way.
		/// </summary>
		internal AutoCompleteLayoutElementsFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :base (javaReference, transfer) {}

		/// <summary>
		/// Argument order differs from the base constructor: clearImage comes after prefixView and
		/// submitImage is last. The array slots below follow this order, not the base one.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe AutoCompleteLayoutElementsFactory (global::Android.Widget.TextView? editorView, global::Android.Views.View? labelView, global::Android.Views.View? leadingImage, global::Android.Views.View? trailingImage, global::Android.Views.View? errorImage, global::Android.Views.View? errorView, global::Android.Views.View? helperView, global::Android.Views.View? suffixView, global::Android.Views.View? prefixView, global::Android.Views.View? clearImage, global::Android.Views.View? submitImage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A wrapper that already holds a handle returns at once, so no second Java object is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Eleven slots, one per parameter in the signature order above.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [11];
				__args [0] = new global::Java.Interop.JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((leadingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingImage).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((trailingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trailingImage).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((errorImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorImage).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue ((suffixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixView).Handle);
				__args [8] = new global::Java.Interop.JniArgumentValue ((prefixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prefixView).Handle);
				__args [9] = new global::Java.Interop.JniArgumentValue ((clearImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clearImage).Handle);
				// Extra parameter this subclass adds; null is sent as a null reference.
				__args [10] = new global::Java.Interop.JniArgumentValue ((submitImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) submitImage).Handle);
				// Creates the Java object for the runtime type, then SetHandle stores it before
				// FinishCreateInstance, which needs this object's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps all eleven view wrappers reachable until the Java constructor has used
				// their handles, even when it throws.
				GC.KeepAlive (editorView);
				GC.KeepAlive (labelView);
				GC.KeepAlive (leadingImage);
				GC.KeepAlive (trailingImage);
				GC.KeepAlive (errorImage);
				GC.KeepAlive (errorView);
				GC.KeepAlive (helperView);
				GC.KeepAlive (suffixView);
				GC.KeepAlive (prefixView);
				GC.KeepAlive (clearImage);
				GC.KeepAlive (submitImage);
			}
		}

	}
}
