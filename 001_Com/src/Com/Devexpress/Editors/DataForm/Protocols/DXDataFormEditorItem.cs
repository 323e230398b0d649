/*
 * Acts as a managed proxy for an abstract Java editor item. Every property and Configure forwards
 * through the shared peer-members table to the Java getter, setter or method named in its Register
 * attribute. Object arguments cross as raw JNI handles, with null sent as a zero handle.
 * GC.KeepAlive holds each argument until its Java call returns. Returned local references go to
 * GetObject, which wraps them or yields null. Members marked virtual use Java virtual dispatch, so
 * Java subclass overrides run; EditorListener uses non-virtual calls instead.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", DoNotGenerateAcw=true)]
	public abstract partial class DXDataFormEditorItem : global::Java.Lang.Object {
		/// <summary>
		/// Per-type table that resolves the Java class and looks up methods by the __id strings
		/// used below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormEditorItem", typeof (DXDataFormEditorItem));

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
		/// Wraps a Java instance that already exists, for example one returned from a Java call;
		/// transfer decides who owns javaReference.
		/// </summary>
		protected DXDataFormEditorItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java instance through its one-argument constructor, passing view; a null
		/// view becomes a Java null.
		/// </summary>
		[Register (".ctor", "(Landroid/view/View;)V", "")]
		public unsafe DXDataFormEditorItem (global::Android.Views.View view)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means the Java instance already exists and is bound to this
			// wrapper, so a second one is not created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot, matching the single parameter in "(Landroid/view/View;)V".
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((view == null) ? IntPtr.Zero : ((global::Java.Lang.Object) view).Handle);
				// Passing the runtime type rather than this declared type lets a managed subclass
				// get an instance of its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/view/View;)V", ((object) this).GetType (), __args);
				// The handle is bound between the start and finish steps, so the wrapper is
				// already attached when creation completes.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/view/View;)V", this, __args);
			} finally {
				// Keeps view reachable until the Java call has used its handle, even if creation
				// throws.
				global::System.GC.KeepAlive (view);
			}
		}

		public virtual unsafe bool Active {
			// The third Register argument names the connector through which Java can reach a
			// managed override of this accessor. Members registered with an empty connector, like
			// EditorListener, cannot be overridden that way.
			[Register ("isActive", "()Z", "GetGetActiveHandler")]
			get {
				const string __id = "isActive.()Z";
				// Virtual invocation: if the Java object is a subclass that overrides isActive,
				// that override runs.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setActive", "(Z)V", "GetSetActive_ZHandler")]
			set {
				const string __id = "setActive.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The getter returns null when Java returns null, and the setter sends null as a zero
		/// handle.
		/// </summary>
		public virtual unsafe global::Android.Views.View ContainerView {
			[Register ("getContainerView", "()Landroid/view/View;", "GetGetContainerViewHandler")]
			get {
				const string __id = "getContainerView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands ownership of the returned local reference to GetObject,
				// so nothing here deletes it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setContainerView", "(Landroid/view/View;)V", "GetSetContainerView_Landroid_view_View_Handler")]
			set {
				const string __id = "setContainerView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed view alive until Java has finished with its handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Holds the object that supplies display text. The returned reference is wrapped as the
		/// abstract provider type, or null when Java has none.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider DisplayTextProvider {
			[Register ("getDisplayTextProvider", "()Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;", "GetGetDisplayTextProviderHandler")]
			get {
				const string __id = "getDisplayTextProvider.()Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDisplayTextProvider", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V", "GetSetDisplayTextProvider_Lcom_devexpress_editors_dataForm_protocols_DXDataFormDisplayTextProvider_Handler")]
			set {
				const string __id = "setDisplayTextProvider.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A boolean passed unchanged in both directions by virtual dispatch; it is a separate
		/// member from DataFormEditorInfo.ReadOnly.
		/// </summary>
		public virtual unsafe bool ReadOnly {
			[Register ("isReadOnly", "()Z", "GetGetReadOnlyHandler")]
			get {
				const string __id = "isReadOnly.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReadOnly", "(Z)V", "GetSetReadOnly_ZHandler")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Carries any Java object. A managed value must already be a Java.Lang.Object, and null
		/// reaches Java as null.
		/// </summary>
		public virtual unsafe global::Java.Lang.Object Value {
			[Register ("getValue", "()Ljava/lang/Object;", "GetGetValueHandler")]
			get {
				const string __id = "getValue.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject reuses an existing wrapper for the returned reference when one is
				// registered; otherwise it builds a new one.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValue", "(Ljava/lang/Object;)V", "GetSetValue_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setValue.(Ljava/lang/Object;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Same handle and lifetime rules as ContainerView, applied to Java getView and setView.
		/// </summary>
		public virtual unsafe global::Android.Views.View View {
			[Register ("getView", "()Landroid/view/View;", "GetGetViewHandler")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setView", "(Landroid/view/View;)V", "GetSetView_Landroid_view_View_Handler")]
			set {
				const string __id = "setView.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Neither virtual in C# nor registered with a connector. Both accessors use non-virtual
		/// Java calls, so this class's own getEditorListener and setEditorListener run even on a
		/// Java subclass.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener EditorListener {
			[Register ("getEditorListener", "()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;", "")]
			get {
				const string __id = "getEditorListener.()Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormEditorItemListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setEditorListener", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V", "")]
			set {
				const string __id = "setEditorListener.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormEditorItemListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// Non-virtual invocation binds the call to the Java method declared on this
					// class, not to any override.
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Calls Java configure with no arguments by virtual dispatch, so a Java subclass override
		/// is the one that runs.
		/// </summary>
		[Register ("configure", "()V", "GetConfigureHandler")]
		public virtual unsafe void Configure ()
		{
			const string __id = "configure.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
