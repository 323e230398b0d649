/*
 * Wraps a Java data-form editor view model so managed code can drive it. Each property and method
 * forwards to the Java method of the registered name through JNI, and no state is kept on the
 * managed side beyond the peer handle. The shared static peer-members table resolves the Java
 * class and looks up each method by its name-plus-signature string. Each call packs its arguments
 * into a stack-allocated JNI argument array, invokes the Java method and wraps any returned object
 * reference as a managed peer. The public constructor creates a new Java object, while the
 * internal one wraps an existing Java reference.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm {
	/// <summary>
	/// Binds this sealed type to the Java class named in the attribute. DoNotGenerateAcw=true means
	/// no Java callable wrapper is produced for it, so the Java class must already exist in the
	/// bound Java library for any call here to resolve.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormEditorViewModel", DoNotGenerateAcw=true)]
	public sealed class DataFormEditorViewModel : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener, global::Com.Devexpress.Editors.Layout.ILayoutManager {
		/// <summary>
		/// The single shared JNI entry point for every member of this class. It carries the Java
		/// class name and the managed type, so instances surfaced from Java can be matched back to
		/// DataFormEditorViewModel.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/DataFormEditorViewModel", typeof (DataFormEditorViewModel));

		/// <summary>
		/// The raw JNI class handle of this Java class. `new` hides the base class's member of the
		/// same name, so code reaching this type gets this class rather than the listener base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base-class invocation helpers at this class's member table, so lookups
		/// resolve against this Java class instead of the base's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType both name this class. The binding runtime compares them
		/// with an object's actual type when deciding how a call is dispatched.
		/// </summary>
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
		/// Wraps an already existing Java object without creating a new one. transfer tells whether
		/// this peer takes ownership of the given reference and must release it; the runtime uses
		/// this path when a Java reference of this class reaches managed code, for example through
		/// GetObject.
		/// </summary>
		internal DataFormEditorViewModel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a new Java object through its nine-argument constructor. The base is called with
		/// IntPtr.Zero, so the peer has no handle until the body assigns one.
		/// </summary>
		[Register (".ctor", "(Lcom/devexpress/editors/layout/LayoutElement;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/layout/LayoutContainer;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe DataFormEditorViewModel (global::Com.Devexpress.Editors.Layout.LayoutElement editorLayout, global::Android.Views.View editorView, global::Android.Views.View labelView, global::Android.Widget.TextView helperView, global::Android.Widget.TextView errorView, global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl dataSource, global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItem editorHolder, global::Com.Devexpress.Editors.Layout.LayoutContainer editorItem, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo editorInfo) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature listing the nine object parameters in order, with V for the
			// constructor's void return. It must match the Java constructor exactly, or the method
			// lookup fails at call time.
			const string __id = "(Lcom/devexpress/editors/layout/LayoutElement;Landroid/view/View;Landroid/view/View;Landroid/widget/TextView;Landroid/widget/TextView;Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItem;Lcom/devexpress/editors/layout/LayoutContainer;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";

			// A nonzero handle means a Java object is already bound to this peer, so creating
			// another one here would leave one of the two unreferenced.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// stackalloc puts the argument array on the stack, so it needs no freeing and is
				// valid only during this call. Its length of 9 must equal the parameter count in
				// __id.
				global::Java.Interop.JniArgumentValue* __a = stackalloc global::Java.Interop.JniArgumentValue [9];
				// A null argument becomes IntPtr.Zero, which the Java constructor receives as
				// null. For example, a null helperView arrives as a null TextView at index 3.
				__a [0] = new global::Java.Interop.JniArgumentValue (editorLayout == null ? IntPtr.Zero : editorLayout.Handle);
				// The Android view arguments are cast to Java.Lang.Object to read their JNI
				// handle.
				__a [1] = new global::Java.Interop.JniArgumentValue (editorView == null ? IntPtr.Zero : ((global::Java.Lang.Object) editorView).Handle);
				__a [2] = new global::Java.Interop.JniArgumentValue (labelView == null ? IntPtr.Zero : ((global::Java.Lang.Object) labelView).Handle);
				__a [3] = new global::Java.Interop.JniArgumentValue (helperView == null ? IntPtr.Zero : ((global::Java.Lang.Object) helperView).Handle);
				__a [4] = new global::Java.Interop.JniArgumentValue (errorView == null ? IntPtr.Zero : ((global::Java.Lang.Object) errorView).Handle);
				__a [5] = new global::Java.Interop.JniArgumentValue (dataSource == null ? IntPtr.Zero : dataSource.Handle);
				__a [6] = new global::Java.Interop.JniArgumentValue (editorHolder == null ? IntPtr.Zero : editorHolder.Handle);
				__a [7] = new global::Java.Interop.JniArgumentValue (editorItem == null ? IntPtr.Zero : editorItem.Handle);
				__a [8] = new global::Java.Interop.JniArgumentValue (editorInfo == null ? IntPtr.Zero : editorInfo.Handle);
				// Creation takes three steps in a fixed order. StartCreateInstance obtains the
				// Java object reference, SetHandle makes that local reference this peer's handle,
				// and FinishCreateInstance completes construction with the same arguments. The
				// peer must own its handle before the last step runs.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __a);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __a);
			} finally {
				// KeepAlive keeps every managed argument reachable until the JNI calls have
				// returned. Without it, a finalizer could release a Java reference whose raw
				// handle is still sitting in __a.
				GC.KeepAlive (editorLayout);
				GC.KeepAlive (editorView);
				GC.KeepAlive (labelView);
				GC.KeepAlive (helperView);
				GC.KeepAlive (errorView);
				GC.KeepAlive (dataSource);
				GC.KeepAlive (editorHolder);
				GC.KeepAlive (editorItem);
				GC.KeepAlive (editorInfo);
			}
		}

		/// <summary>
		/// Reads and writes through the Java isActive/setActive pair. Nothing is cached, so every
		/// get crosses into Java and sees whatever the Java object currently holds.
		/// </summary>
		public unsafe bool Active {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='isActive' and count(parameter)=0]"
			[Register ("isActive", "()Z", "")]
			get {
				const string __id = "isActive.()Z";
				// Nonvirtual invocation calls the method as declared on this Java class, bypassing
				// any override in a Java subclass.
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='setActive' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setActive", "(Z)V", "")]
			set {
				const string __id = "setActive.(Z)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The bool is passed as a JNI boolean, matching the (Z)V signature: one boolean
				// in, void out.
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Read-only here; the mode comes from the Java object on each access.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getCommitMode' and count(parameter)=0]"
			[Register ("getCommitMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getCommitMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes ownership of the returned local reference (TransferLocalRef) and
				// returns a managed wrapper for it. A null Java result yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Read-only; supplying the constructor's dataSource argument is the only way this wrapper
		/// hands the Java object a provider.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl DataSource {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getDataSource' and count(parameter)=0]"
			[Register ("getDataSource", "()Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;", "")]
			get {
				const string __id = "getDataSource.()Lcom/devexpress/editors/dataForm/DataFormEditorViewProviderImpl;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Same wrapping as CommitMode: the local reference is handed to GetObject, which
				// owns it from then on.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.DataFormEditorViewProviderImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Editor and EditorView call different Java getters (getEditor and getEditorView), so they
		/// are not guaranteed to return the same view. Only EditorView has a setter.
		/// </summary>
		public unsafe global::Android.Views.View Editor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getEditor' and count(parameter)=0]"
			[Register ("getEditor", "()Landroid/view/View;", "")]
			get {
				const string __id = "getEditor.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Both accessors go straight to Java. Setting a view and then reading it returns what the
		/// Java getter reports, not a locally stored copy.
		/// </summary>
		public unsafe global::Android.Views.View EditorView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getEditorView' and count(parameter)=0]"
			[Register ("getEditorView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getEditorView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='setEditorView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setEditorView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setEditorView.(Landroid/view/View;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null value is passed as IntPtr.Zero and reaches Java as null. Otherwise
					// the view's JNI handle is passed.
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view's managed peer alive until Java has received the handle.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Accepts only a TextView, matching the errorView constructor parameter. Marshalling
		/// follows the same pattern as the EditorView setter.
		/// </summary>
		public unsafe global::Android.Widget.TextView ErrorView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getErrorView' and count(parameter)=0]"
			[Register ("getErrorView", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getErrorView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='setErrorView' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
			[Register ("setErrorView", "(Landroid/widget/TextView;)V", "")]
			set {
				const string __id = "setErrorView.(Landroid/widget/TextView;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Null maps to a Java null. The cast is only there to read the JNI handle.
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Accepts only a TextView, matching the helperView constructor parameter. Reads and writes
		/// go straight through to the Java object.
		/// </summary>
		public unsafe global::Android.Widget.TextView HelperView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getHelperView' and count(parameter)=0]"
			[Register ("getHelperView", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getHelperView.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='setHelperView' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
			[Register ("setHelperView", "(Landroid/widget/TextView;)V", "")]
			set {
				const string __id = "setHelperView.(Landroid/widget/TextView;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Same null-to-IntPtr.Zero mapping as the other view setters.
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read-only; unlike Active, no setter is bound for visibility.
		/// </summary>
		public unsafe bool IsVisible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Typed as a plain View rather than a TextView, matching the constructor's labelView
		/// parameter.
		/// </summary>
		public unsafe global::Android.Views.View LabelView {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getLabelView' and count(parameter)=0]"
			[Register ("getLabelView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getLabelView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='setLabelView' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[Register ("setLabelView", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setLabelView.(Landroid/view/View;)V";
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null label is sent to Java as null.
					__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Returned with the CommitMode type from getValidationMode, so validation timing is
		/// expressed with the same type as CommitMode.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getValidationMode' and count(parameter)=0]"
			[Register ("getValidationMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getValidationMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returned as a bare Java.Lang.Object; callers must cast or convert it to whatever
		/// concrete Java type the editor holds. A null Java value yields null.
		/// </summary>
		public unsafe global::Java.Lang.Object Value {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewModel']/method[@name='getValue' and count(parameter)=0]"
			[Register ("getValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Hands the settings object to Java. Whether anything is applied ("IfNeeded") is decided
		/// entirely on the Java side.
		/// </summary>
		[Register ("applyErrorSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyErrorSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			const string __id = "applyErrorSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the settings peer alive until the Java call has returned.
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Same marshalling as ApplyErrorSettingsIfNeeded: one settings handle, or null, then a
		/// void Java call.
		/// </summary>
		[Register ("applyHelperSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyHelperSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			const string __id = "applyHelperSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Takes the ImageView to configure as an explicit argument, just as ApplyTextLabelSettings
		/// takes a TextView. Both handles are kept alive in the finally block.
		/// </summary>
		[Register ("applyIconLabelSettings", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/ImageView;)V", "")]
		public unsafe void ApplyIconLabelSettings (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings, global::Android.Widget.ImageView label)
		{
			const string __id = "applyIconLabelSettings.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/ImageView;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (label == null ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
				GC.KeepAlive (label);
			}
		}

		/// <summary>
		/// One settings argument and a void Java call. Any decision to skip the update is made in
		/// Java.
		/// </summary>
		[Register ("applyLabelSettingsIfNeeded", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V", "")]
		public unsafe void ApplyLabelSettingsIfNeeded (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings)
		{
			const string __id = "applyLabelSettingsIfNeeded.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Takes no arguments, so the Java method works only from the state the Java object already
		/// holds.
		/// </summary>
		[Register ("applySettings", "()V", "")]
		public unsafe void ApplySettings ()
		{
			const string __id = "applySettings.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Counterpart of ApplyIconLabelSettings for a text label. A null settings or label is
		/// passed to Java as null.
		/// </summary>
		[Register ("applyTextLabelSettings", "(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/TextView;)V", "")]
		public unsafe void ApplyTextLabelSettings (global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo settings, global::Android.Widget.TextView label)
		{
			const string __id = "applyTextLabelSettings.(Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;Landroid/widget/TextView;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (settings == null ? IntPtr.Zero : settings.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (label == null ? IntPtr.Zero : ((global::Java.Lang.Object) label).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (settings);
				GC.KeepAlive (label);
			}
		}

		/// <summary>
		/// Returns the Java object's editor as an EditBase wrapper, obtained through GetObject. A
		/// null Java result yields null.
		/// </summary>
		[Register ("asDXEditor", "()Lcom/devexpress/editors/EditBase;", "")]
		public unsafe global::DevExpress.Xamarin.Android.Editors.EditBase AsDXEditor ()
		{
			const string __id = "asDXEditor.()Lcom/devexpress/editors/EditBase;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.EditBase> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The boolean result comes straight from Java's commit().
		/// </summary>
		[Register ("commit", "()Z", "")]
		public unsafe bool Commit ()
		{
			const string __id = "commit.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		/// <summary>
		/// The signature (Ljava/lang/Object;Z)Z means an object and a boolean go in and a boolean
		/// comes out. A null value is passed as Java null.
		/// </summary>
		[Register ("commitValue", "(Ljava/lang/Object;Z)Z", "")]
		public unsafe bool CommitValue (global::Java.Lang.Object value, bool isPreValidationNeeded)
		{
			const string __id = "commitValue.(Ljava/lang/Object;Z)Z";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (isPreValidationNeeded);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				// The result is returned from inside the try, so the finally block still keeps
				// value alive until Java has finished.
				return __rm;
			} finally {
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Returns the TextView the Java object reports as its current sub-editor, wrapped through
		/// GetObject.
		/// </summary>
		[Register ("currentSubEditorView", "()Landroid/widget/TextView;", "")]
		public unsafe global::Android.Widget.TextView CurrentSubEditorView ()
		{
			const string __id = "currentSubEditorView.()Landroid/widget/TextView;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A void call with no arguments; its effect lives entirely in the Java object.
		/// </summary>
		[Register ("invalidateSettings", "()V", "")]
		public unsafe void InvalidateSettings ()
		{
			const string __id = "invalidateSettings.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Dispatched with InvokeAbstractVoidMethod, unlike the nonvirtual calls elsewhere, so the
		/// Java object's own implementation of markDirty is resolved by normal virtual dispatch.
		/// </summary>
		[Register ("markDirty", "()V", "")]
		public unsafe void MarkDirty ()
		{
			const string __id = "markDirty.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Overrides the listener base's member and forwards through virtual dispatch, as MarkDirty
		/// does. The view and the focus flag are passed unchanged.
		/// </summary>
		[Register ("onFocusChanged", "(Landroid/view/View;Z)V", "")]
		public override unsafe void OnFocusChanged (global::Android.Views.View view, bool isFocused)
		{
			const string __id = "onFocusChanged.(Landroid/view/View;Z)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (isFocused);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps the view peer alive until the Java call has returned.
				GC.KeepAlive (view);
			}
		}

		/// <summary>
		/// Overrides the listener base's member. Both the view and the new value may be null and
		/// reach Java as null.
		/// </summary>
		[Register ("onValueChanged", "(Landroid/view/View;Ljava/lang/Object;)V", "")]
		public override unsafe void OnValueChanged (global::Android.Views.View view, global::Java.Lang.Object value)
		{
			const string __id = "onValueChanged.(Landroid/view/View;Ljava/lang/Object;)V";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (view == null ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (value == null ? IntPtr.Zero : value.Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (view);
				GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// A void call with no arguments, forwarded nonvirtually to the Java resetValue.
		/// </summary>
		[Register ("resetValue", "()V", "")]
		public unsafe void ResetValue ()
		{
			const string __id = "resetValue.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// hasError is passed as a JNI boolean. errorText is first copied into a new Java string.
		/// </summary>
		[Register ("updateError", "(ZLjava/lang/String;)V", "")]
		public unsafe void UpdateError (bool hasError, string errorText)
		{
			const string __id = "updateError.(ZLjava/lang/String;)V";
			// NewString creates a JNI local reference that this method owns.
			IntPtr native_errorText = JNIEnv.NewString (errorText);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (hasError);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_errorText);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// The string's local reference is deleted in finally, whether or not the Java call
				// throws, so repeated calls do not pile up local references.
				JNIEnv.DeleteLocalRef (native_errorText);
			}
		}

		/// <summary>
		/// The boolean result comes straight from Java's validate(). Nothing is cached here, so
		/// each call re-runs the Java logic.
		/// </summary>
		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

	}
}
