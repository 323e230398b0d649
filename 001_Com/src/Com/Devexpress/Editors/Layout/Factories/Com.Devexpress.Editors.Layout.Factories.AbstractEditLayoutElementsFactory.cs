/*
 * Wraps a Java factory class for editor layout elements so managed code can create it, read its
 * element lists and apply a style, with every call crossing JNI through the shared _members table.
 * The constructor packs ten view handles into a stack array and has Java build the object. Each
 * getter calls the matching Java method and wraps the returned reference. Each Java method also
 * has a static n_ callback and a lazily cached delegate, so Java can call into a managed subclass
 * that overrides the virtual member. All of this depends on _members naming this exact Java class
 * and managed type.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout.Factories {
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", DoNotGenerateAcw=true)]
	public class AbstractEditLayoutElementsFactory : global::Java.Lang.Object {
		/// <summary>
		/// JNI class lookup and method cache for this class. The constructor, the getters and
		/// ApplyStyle all find Java methods here by "name.signature" strings, so the class name
		/// string must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/factories/AbstractEditLayoutElementsFactory", typeof (AbstractEditLayoutElementsFactory));

		/// <summary>
		/// Hides the inherited class_ref, so code that reaches class_ref through this type gets
		/// this Java class and not the parent's.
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
		/// Wraps a Java reference that already exists, without creating a new Java object. The
		/// transfer value decides whether this wrapper takes over that reference. Subclasses chain
		/// to it with the same arguments.
		/// </summary>
		protected AbstractEditLayoutElementsFactory (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) :base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object from one TextView and nine further views. Any null argument
		/// reaches Java as a null reference. Slot order must follow the JNI signature string
		/// exactly, or views land in the wrong Java parameters.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe AbstractEditLayoutElementsFactory (global::Android.Widget.TextView? editorView, global::Android.Views.View? labelView, global::Android.Views.View? leadingImage, global::Android.Views.View? trailingImage, global::Android.Views.View? clearImage, global::Android.Views.View? errorImage, global::Android.Views.View? errorView, global::Android.Views.View? helperView, global::Android.Views.View? suffixView, global::Android.Views.View? prefixView)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means this wrapper is already tied to a Java object, so the
			// constructor returns without creating a second one.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Stack memory that lasts only for this call, with one slot per Java parameter
				// (ten here) in signature order.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [10];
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
				// Gets a Java object for the runtime type from GetType(), so a managed subclass is
				// handled too. For such a subclass the Java constructor may only run in
				// FinishCreateInstance, so both calls are needed, in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", GetType (), __args);
				// FinishCreateInstance works on this object's handle, so SetHandle must come
				// first. TransferLocalRef hands the local reference over to this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps each view wrapper reachable until Java has finished with the raw handles
				// in the array, even when construction throws.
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
			}
		}

		/// <summary>
		/// Delegate for Java's getBottomElements callback, built on first request and then reused.
		/// </summary>
		static Delegate? cb_getBottomElements;
		/// <summary>
		/// Named as the connector in the Register attribute on BottomElements; it returns the
		/// delegate wrapping n_GetBottomElements.
		/// </summary>
		static Delegate GetGetBottomElementsHandler ()
		{
			if (cb_getBottomElements == null)
				cb_getBottomElements = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBottomElements);
			return cb_getBottomElements;
		}

		/// <summary>
		/// Runs when Java calls getBottomElements. It finds the managed peer for the Java object
		/// without taking over the reference, reads the virtual BottomElements (so any override
		/// applies), and returns the list as a new local JNI reference for Java.
		/// </summary>
		static nint n_GetBottomElements (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (__this.BottomElements);
		}

		/// <summary>
		/// Calls Java getBottomElements and wraps the returned java.util.List as a managed list.
		/// TransferLocalRef makes the wrapper own the returned local reference.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement>? BottomElements {
			[global::Android.Runtime.Register ("getBottomElements", "()Ljava/util/List;", "GetGetBottomElementsHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getBottomElements.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Same lazy pattern as cb_getBottomElements, for getContent.
		/// </summary>
		static Delegate? cb_getContent;
		static Delegate GetGetContentHandler ()
		{
			if (cb_getContent == null)
				cb_getContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContent);
			return cb_getContent;
		}

		/// <summary>
		/// Callback for getContent: converts the managed Content list back into a local JNI
		/// reference.
		/// </summary>
		static nint n_GetContent (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (__this.Content);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement>? Content {
			[global::Android.Runtime.Register ("getContent", "()Ljava/util/List;", "GetGetContentHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContent.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for getContentElement.
		/// </summary>
		static Delegate? cb_getContentElement;
		static Delegate GetGetContentElementHandler ()
		{
			if (cb_getContentElement == null)
				cb_getContentElement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetContentElement);
			return cb_getContentElement;
		}

		/// <summary>
		/// Returns a single object rather than a list, so JNIEnv.ToLocalJniHandle is used instead
		/// of the JavaList conversion.
		/// </summary>
		static nint n_GetContentElement (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ContentElement);
		}

		public virtual unsafe global::Com.Devexpress.Editors.Layout.EditorContentElement? ContentElement {
			[global::Android.Runtime.Register ("getContentElement", "()Lcom/devexpress/editors/layout/EditorContentElement;", "GetGetContentElementHandler")]
			get {
				// Wraps the returned single Java object as an EditorContentElement peer, taking
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.EditorContentElement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getContentElement.()Lcom/devexpress/editors/layout/EditorContentElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getEndImages;
		static Delegate GetGetEndImagesHandler ()
		{
			if (cb_getEndImages == null)
				cb_getEndImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetEndImages);
			return cb_getEndImages;
		}

		/// <summary>
		/// Callback for getEndImages: hands the managed EndImages list back to Java as a local
		/// reference.
		/// </summary>
		static nint n_GetEndImages (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (__this.EndImages);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement>? EndImages {
			[global::Android.Runtime.Register ("getEndImages", "()Ljava/util/List;", "GetGetEndImagesHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getEndImages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getFilledLabel;
		static Delegate GetGetFilledLabelHandler ()
		{
			if (cb_getFilledLabel == null)
				cb_getFilledLabel = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetFilledLabel);
			return cb_getFilledLabel;
		}

		/// <summary>
		/// Callback for getFilledLabel, converting one ILayoutElement rather than a list.
		/// </summary>
		static nint n_GetFilledLabel (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.FilledLabel);
		}

		public virtual unsafe global::Com.Devexpress.Editors.Layout.ILayoutElement? FilledLabel {
			[global::Android.Runtime.Register ("getFilledLabel", "()Lcom/devexpress/editors/layout/ILayoutElement;", "GetGetFilledLabelHandler")]
			get {
				// Wraps the result through the ILayoutElement interface type, because the Java
				// signature returns that interface.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getFilledLabel.()Lcom/devexpress/editors/layout/ILayoutElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getStartImages;
		static Delegate GetGetStartImagesHandler ()
		{
			if (cb_getStartImages == null)
				cb_getStartImages = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStartImages);
			return cb_getStartImages;
		}

		/// <summary>
		/// Callback for getStartImages, built the same way as the other list callbacks.
		/// </summary>
		static nint n_GetStartImages (nint jnienv, nint native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (__this.StartImages);
		}

		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement>? StartImages {
			[global::Android.Runtime.Register ("getStartImages", "()Ljava/util/List;", "GetGetStartImagesHandler")]
			get {
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getStartImages.()Ljava/util/List;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_applyStyle_Lcom_devexpress_editors_style_TextEditStyle_;
		static Delegate GetApplyStyle_Lcom_devexpress_editors_style_TextEditStyle_Handler ()
		{
			if (cb_applyStyle_Lcom_devexpress_editors_style_TextEditStyle_ == null)
				cb_applyStyle_Lcom_devexpress_editors_style_TextEditStyle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_ApplyStyle_Lcom_devexpress_editors_style_TextEditStyle_);
			return cb_applyStyle_Lcom_devexpress_editors_style_TextEditStyle_;
		}

		/// <summary>
		/// Java's entry into applyStyle. The style handle is wrapped with DoNotTransfer because
		/// Java still owns that reference. The virtual ApplyStyle then runs, so Java reaches any
		/// managed override.
		/// </summary>
		static void n_ApplyStyle_Lcom_devexpress_editors_style_TextEditStyle_ (nint jnienv, nint native__this, nint native_style)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Factories.AbstractEditLayoutElementsFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var style = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Style.TextEditStyle> (native_style, JniHandleOwnership.DoNotTransfer);
			__this.ApplyStyle (style);
		}

		[global::Android.Runtime.Register ("applyStyle", "(Lcom/devexpress/editors/style/TextEditStyle;)V", "GetApplyStyle_Lcom_devexpress_editors_style_TextEditStyle_Handler")]
		public virtual unsafe void ApplyStyle (global::Com.Devexpress.Editors.Style.TextEditStyle? style)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((style == null) ? IntPtr.Zero : ((global::Java.Lang.Object) style).Handle);
				// Virtual dispatch on the Java side, so a Java subclass's applyStyle runs when
				// this object is one.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("applyStyle.(Lcom/devexpress/editors/style/TextEditStyle;)V", this, __args);
			} finally {
				// Holds the style wrapper until the Java call has returned, even when the call
				// throws.
				GC.KeepAlive (style);
			}
		}

	}
}
