/*
 * Wraps a Java `ViewGroup` subclass that shows a data form so managed code can create, configure
 * and drive it. Every member forwards to a Java method through the shared `_members` table. Each
 * call is identified by a string id made of the method name and its JNI signature. The expected
 * sequence is as follows. Construct the view with a context. Call `Initialize` with a data
 * provider and an editor factory. Address single editors by a (`groupId`, `editorId`) pair when
 * committing, validating, resetting, invalidating or reading values. Reference arguments are
 * passed as raw handles, with `null` becoming a zero handle. Each such call keeps its arguments
 * alive until the Java call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/DataFormView", DoNotGenerateAcw=true)]
	public partial class DataFormView : global::Android.Views.ViewGroup {
		/// <summary>
		/// Holds the class binding and method lookups; all the `InvokeNonvirtual` calls resolve
		/// their ids against it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/DataFormView", typeof (DataFormView));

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
			// Reports the bound Java class so the runtime can choose which class to use when
			// creating or dispatching for this peer.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper is needed; no Java
		/// constructor runs.
		/// </summary>
		protected DataFormView (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DataFormView (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, stop here so a second Java object is not
			// created.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack, holding the context handle or zero for
				// `null`.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get an instance of its own Java
				// class instead of the base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Binds the new Java object to this wrapper before the Java constructor finishes,
				// so callbacks during construction can reach this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Only the raw handle went to Java, so the managed context must not be collected
				// before the call completes.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener ChangedListener {
			[Register ("getChangedListener", "()Lcom/devexpress/editors/OnDataFromChangedListener;", "")]
			get {
				const string __id = "getChangedListener.()Lcom/devexpress/editors/OnDataFromChangedListener;";
				// Nonvirtual calls run the method as declared on the bound Java class, not a
				// Java-side override.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the Java listener as the managed interface; the local reference is taken
				// over by the wrapper lookup.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnDataFromChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setChangedListener", "(Lcom/devexpress/editors/OnDataFromChangedListener;)V", "")]
			set {
				const string __id = "setChangedListener.(Lcom/devexpress/editors/OnDataFromChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Assigning `null` passes a zero handle, i.e. Java `null`.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Commit mode of the form; getter and setter forward to the matching Java accessors.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode CommitMode {
			[Register ("getCommitMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getCommitMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCommitMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setCommitMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Read and written the same way as `CommitMode`, through the validation-mode accessors,
		/// using the same `CommitMode` type.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode ValidationMode {
			[Register ("getValidationMode", "()Lcom/devexpress/editors/dataForm/protocols/CommitMode;", "")]
			get {
				const string __id = "getValidationMode.()Lcom/devexpress/editors/dataForm/protocols/CommitMode;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.CommitMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setValidationMode", "(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V", "")]
			set {
				const string __id = "setValidationMode.(Lcom/devexpress/editors/dataForm/protocols/CommitMode;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		[Register ("commit", "()V", "")]
		public unsafe void Commit ()
		{
			const string __id = "commit.()V";
			// No arguments, so `null` is passed in place of an argument array.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("commit", "(II)V", "")]
		public unsafe void Commit (int groupId, int editorId)
		{
			const string __id = "commit.(II)V";
			// Two `int` slots in Java parameter order: group first, then editor. Values pass
			// through with no range check on this side.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("getEditorValue", "(II)Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object GetEditorValue (int groupId, int editorId)
		{
			const string __id = "getEditorValue.(II)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			// Reads one editor's current value as an untyped Java object; callers must cast to the
			// expected type.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Tells the Java view that one group's structure changed; only the group id is sent.
		/// </summary>
		[Register ("groupStructureChanged", "(I)V", "")]
		public unsafe void GroupStructureChanged (int groupId)
		{
			const string __id = "groupStructureChanged.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Signals structure changes across all groups at once, with no arguments.
		/// </summary>
		[Register ("groupsStructureChanged", "()V", "")]
		public unsafe void GroupsStructureChanged ()
		{
			const string __id = "groupsStructureChanged.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Supplies the data source and the editor creator. Other members use group and editor ids
		/// that presumably come from this data, so call this before them.
		/// </summary>
		[Register ("initialize", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V", "")]
		public unsafe void Initialize (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorFactory editorFactory)
		{
			const string __id = "initialize.(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Lcom/devexpress/editors/dataForm/protocols/DataFormEditorFactory;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Either argument may be `null`; it goes over as a zero handle, and the Java side
				// decides what that means.
				__args [0] = new JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [1] = new JniArgumentValue ((editorFactory == null) ? IntPtr.Zero : ((global::Java.Lang.Object) editorFactory).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				// Both objects stay reachable until the Java call returns, because only their
				// handles were passed.
				global::System.GC.KeepAlive (dataProvider);
				global::System.GC.KeepAlive (editorFactory);
			}
		}

		/// <summary>
		/// Targets a single editor by its (`groupId`, `editorId`) pair.
		/// </summary>
		[Register ("invalidateEditor", "(II)V", "")]
		public unsafe void InvalidateEditor (int groupId, int editorId)
		{
			const string __id = "invalidateEditor.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same as `InvalidateEditor`, but for a whole group addressed by `groupId` only.
		/// </summary>
		[Register ("invalidateGroup", "(I)V", "")]
		public unsafe void InvalidateGroup (int groupId)
		{
			const string __id = "invalidateGroup.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Reset goes to the Java method with the same two-int layout used by `Commit` and
		/// `Validate`.
		/// </summary>
		[Register ("resetEditorValue", "(II)V", "")]
		public unsafe void ResetEditorValue (int groupId, int editorId)
		{
			const string __id = "resetEditorValue.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("validate", "()Z", "")]
		public unsafe bool Validate ()
		{
			const string __id = "validate.()Z";
			// The Java `boolean` result is returned as-is.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			return __rm;
		}

		[Register ("validate", "(II)Z", "")]
		public unsafe bool Validate (int groupId, int editorId)
		{
			const string __id = "validate.(II)Z";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			// Per-editor form: the same pair of ids, with the Java result returned unchanged.
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}
	}
}
