/*
 * Wraps a Java numeric-editor factory that extends AbstractEditLayoutElementsFactory with up and
 * down images and an UpDownIconAlignment value that positions them. The constructor sends thirteen
 * arguments to Java in signature order. UpDownIconPosition reads and writes the alignment through
 * nonvirtual Java calls. The nested WhenMappings only wraps a Java helper class and exposes
 * nothing beyond peer plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout.Factories {
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/NumericEditLayoutElementsFactory", DoNotGenerateAcw=true)]
	public class NumericEditLayoutElementsFactory : global::Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory {
		/// <summary>
		/// JNI lookup table for this class, used for its constructor and for the UpDownIconPosition
		/// calls.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/NumericEditLayoutElementsFactory", typeof (NumericEditLayoutElementsFactory));

		/// <summary>
		/// Shadows the base class_ref with this class's own JNI class handle.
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
		/// Protected wrapping constructor; the class is not sealed, so subclasses can chain to it
		/// when wrapping an existing Java reference.
		/// </summary>
		protected NumericEditLayoutElementsFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :base (javaReference, transfer) {}

		/// <summary>
		/// Takes the base ten views in base order, then upImage, downImage and the alignment. The
		/// alignment is a Java object type, not a managed enum.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Lcom/devexpress/editors/UpDownIconAlignment;)V", "")]
		public unsafe NumericEditLayoutElementsFactory (global::Android.Widget.TextView? editorView, global::Android.Views.View? labelView, global::Android.Views.View? leadingImage, global::Android.Views.View? trailingImage, global::Android.Views.View? clearImage, global::Android.Views.View? errorImage, global::Android.Views.View? errorView, global::Android.Views.View? helperView, global::Android.Views.View? suffixView, global::Android.Views.View? prefixView, global::Android.Views.View? upImage, global::Android.Views.View? downImage, global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment? upDownIconPosition)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already set Handle means the Java object exists, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Thirteen slots: twelve views followed by the alignment.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [13];
				__args [0] = new global::Java.Interop.JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__args [2] = new global::Java.Interop.JniArgumentValue ((leadingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingImage).Handle);
				__args [3] = new global::Java.Interop.JniArgumentValue ((trailingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trailingImage).Handle);
				__args [4] = new global::Java.Interop.JniArgumentValue ((clearImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clearImage).Handle);
				__args [5] = new global::Java.Interop.JniArgumentValue ((errorImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorImage).Handle);
				__args [6] = new global::Java.Interop.JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__args [7] = new global::Java.Interop.JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__args [8] = new global::Java.Interop.JniArgumentValue ((suffixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixView).Handle);
				__args [9] = new global::Java.Interop.JniArgumentValue ((prefixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prefixView).Handle);
				__args [10] = new global::Java.Interop.JniArgumentValue ((upImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) upImage).Handle);
				__args [11] = new global::Java.Interop.JniArgumentValue ((downImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) downImage).Handle);
				// The alignment travels as an object reference like the views; a null alignment
				// becomes a null Java reference.
				__args [12] = new global::Java.Interop.JniArgumentValue ((upDownIconPosition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) upDownIconPosition).Handle);
				// StartCreateInstance and FinishCreateInstance must both run, in this order, with
				// SetHandle between them so the second call has this object's handle.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Lcom/devexpress/editors/UpDownIconAlignment;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Lcom/devexpress/editors/UpDownIconAlignment;)V", this, __args);
			} finally {
				// Keeps every argument wrapper, including the alignment, alive until Java has
				// consumed the handles.
				GC.KeepAlive (editorView);
				GC.KeepAlive (labelView);
				GC.KeepAlive (leadingImage);
				GC.KeepAlive (trailingImage);
				GC.KeepAlive (clearImage);
				GC.KeepAlive (errorImage);
				GC.KeepAlive (errorView);
				GC.KeepAlive (helperView);
				GC.KeepAlive (suffixView);
				GC.KeepAlive (prefixView);
				GC.KeepAlive (upImage);
				GC.KeepAlive (downImage);
				GC.KeepAlive (upDownIconPosition);
			}
		}

		/// <summary>
		/// Neither virtual nor given a connector in its Register attributes, so Java never calls
		/// back into managed code for it. Both accessors invoke the Java methods nonvirtually,
		/// which targets this class's Java implementation even for a subclass.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment UpDownIconPosition {
			[global::Android.Runtime.Register ("getUpDownIconPosition", "()Lcom/devexpress/editors/UpDownIconAlignment;", "")]
			get {
				// Wraps the returned alignment object and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getUpDownIconPosition.()Lcom/devexpress/editors/UpDownIconAlignment;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			[global::Android.Runtime.Register ("setUpDownIconPosition", "(Lcom/devexpress/editors/UpDownIconAlignment;)V", "")]
			set {
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is sent to Java as a null reference.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setUpDownIconPosition.(Lcom/devexpress/editors/UpDownIconAlignment;)V", this, __args);
				} finally {
					// Holds the value's wrapper until the Java setter returns.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Wraps a nested Java helper class. Only the peer plumbing and a wrapping constructor are
		/// exposed, so managed code cannot create or call it.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/NumericEditLayoutElementsFactory$WhenMappings", DoNotGenerateAcw=true)]
		public sealed class WhenMappings : global::Java.Lang.Object {
			/// <summary>
			/// Separate lookup table for the nested Java class; the name uses '$' to match how Java
			/// names nested classes.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/NumericEditLayoutElementsFactory$WhenMappings", typeof (WhenMappings));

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
			/// Only the runtime within this assembly can wrap an existing Java reference of this
			/// class.
			/// </summary>
			internal WhenMappings (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :base (javaReference, transfer) {}
		}
	}
}
