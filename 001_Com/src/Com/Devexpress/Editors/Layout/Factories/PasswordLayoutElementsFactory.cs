/*
 * Wraps a Java factory for password-editor layout elements, built from one text editor view and
 * eleven optional decoration views. It extends the text-edit factory with one extra view,
 * `passwordImage`, which comes last. The constructor converts each view to its JNI handle in a
 * fixed order, or to Java null when absent, and creates the Java object through a start,
 * `SetHandle`, finish sequence. It then keeps every managed view alive until the Java side has
 * received them. Because the class is not sealed, managed subclasses can derive from it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout.Factories {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='PasswordLayoutElementsFactory']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/factories/PasswordLayoutElementsFactory", DoNotGenerateAcw=true)]
	public class PasswordLayoutElementsFactory : global::Com.Devexpress.Editors.Layout.Factories.TexEditLayoutElementsFactory {
		/// <summary>
		/// Hides the parent factory's `class_ref` so that code using this type gets this class's
		/// JNI handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's own member table so that base-class lookups resolve against the
		/// password factory and not the text-edit factory.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Threshold handle used by the runtime when it compares this class with the actual Java
		/// class of an instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type matching `ThresholdClass`.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected so that subclasses and the runtime can wrap an existing Java instance;
		/// `transfer` decides ownership of the reference.
		/// </summary>
		protected PasswordLayoutElementsFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared cache of the Java class and its constructor ID for this factory.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/factories/PasswordLayoutElementsFactory", typeof (PasswordLayoutElementsFactory));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.layout.factories']/class[@name='PasswordLayoutElementsFactory']/constructor[@name='PasswordLayoutElementsFactory' and count(parameter)=12 and parameter[1][@type='android.widget.TextView'] and parameter[2][@type='android.view.View'] and parameter[3][@type='android.view.View'] and parameter[4][@type='android.view.View'] and parameter[5][@type='android.view.View'] and parameter[6][@type='android.view.View'] and parameter[7][@type='android.view.View'] and parameter[8][@type='android.view.View'] and parameter[9][@type='android.view.View'] and parameter[10][@type='android.view.View'] and parameter[11][@type='android.view.View'] and parameter[12][@type='android.view.View']]"
		[Register (".ctor", "(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", "")]
		public unsafe PasswordLayoutElementsFactory (global::Android.Widget.TextView editorView, global::Android.Views.View? labelView, global::Android.Views.View? leadingImage, global::Android.Views.View? trailingImage, global::Android.Views.View? errorImage, global::Android.Views.View? errorView, global::Android.Views.View? helperView, global::Android.Views.View? suffixView, global::Android.Views.View? prefixView, global::Android.Views.View? clearImage, global::Android.Views.View? counterView, global::Android.Views.View? passwordImage)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An already-set handle means the Java object exists and this peer is only being
			// attached to it, so construction is skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				// The argument order must match the twelve-entry JNI signature below, with
				// `editorView` first as a `TextView`. It has no null check, so a null editor is
				// also sent as Java null.
				__args [0] = new JniArgumentValue ((editorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__args [1] = new JniArgumentValue ((labelView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__args [2] = new JniArgumentValue ((leadingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) leadingImage).Handle);
				__args [3] = new JniArgumentValue ((trailingImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) trailingImage).Handle);
				__args [4] = new JniArgumentValue ((errorImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorImage).Handle);
				__args [5] = new JniArgumentValue ((errorView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__args [6] = new JniArgumentValue ((helperView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__args [7] = new JniArgumentValue ((suffixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) suffixView).Handle);
				__args [8] = new JniArgumentValue ((prefixView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) prefixView).Handle);
				__args [9] = new JniArgumentValue ((clearImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) clearImage).Handle);
				__args [10] = new JniArgumentValue ((counterView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) counterView).Handle);
				// Index 11 is the only argument the text-edit factory constructor does not take.
				__args [11] = new JniArgumentValue ((passwordImage == null) ? IntPtr.Zero : ((global::Java.Lang.Object) passwordImage).Handle);
				// Passing the runtime type instead of the static one lets a managed subclass be
				// created through this constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", ((object) this).GetType (), __args);
				// Takes ownership of the new Java reference before the constructor sequence
				// finishes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/widget/TextView;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;Landroid/view/View;)V", this, __args);
			} finally {
				// Each view wrapper must stay reachable until the JNI calls above have finished
				// with its handle.
				global::System.GC.KeepAlive (editorView);
				global::System.GC.KeepAlive (labelView);
				global::System.GC.KeepAlive (leadingImage);
				global::System.GC.KeepAlive (trailingImage);
				global::System.GC.KeepAlive (errorImage);
				global::System.GC.KeepAlive (errorView);
				global::System.GC.KeepAlive (helperView);
				global::System.GC.KeepAlive (suffixView);
				global::System.GC.KeepAlive (prefixView);
				global::System.GC.KeepAlive (clearImage);
				global::System.GC.KeepAlive (counterView);
				global::System.GC.KeepAlive (passwordImage);
			}
		}

	}
}
