/*
 * Wraps a Java data-form data provider class so managed code can call it. Each member packs its
 * arguments into JNI argument slots, calls the Java method through the shared static _members
 * table, and turns the returned local reference into a managed object, string, list or dictionary,
 * taking ownership of that reference. Per-editor calls identify a field by a group id and an
 * editor id, and the same pair is passed straight through to Java. Calls that pass a managed Java
 * object keep that object alive until the Java call returns.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProviderImpl", DoNotGenerateAcw=true)]
	public sealed class DXDataFormDataProviderImpl : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider {


		/// <summary>
		/// Returns the JNI handle of this Java class, looked up through _members; the new modifier
		/// hides the base member so class lookups made through this type use this class rather than
		/// its base.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives base-class helpers this type's member table, so their lookups use this class's
		/// cached Java class and method IDs.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the bound Java class handle to the base wrapper, taken from the same _members
		/// table as class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type that _members was built for, which is this sealed class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists; transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		internal DXDataFormDataProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/constructor[@name='DXDataFormDataProviderImpl' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DXDataFormDataProviderImpl (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java peer is already attached, so creating a second Java
			// object here would replace it; the constructor returns without doing anything.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One stack slot holds the only argument; a null context is passed as IntPtr.Zero,
				// which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Creation is split into steps: StartCreateInstance makes the Java object for
				// GetType(), SetHandle takes ownership of the returned local reference, and
				// FinishCreateInstance completes construction with the same signature and
				// arguments. The handle is set before the finish step, so the Java object is
				// already tied to this wrapper when construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed context from being collected, and its Java reference released,
				// while its raw handle is still in the argument slot.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Static per-type cache of the Java class reference and method IDs. Every member looks
		/// methods up here by their "name.signature" key, so each key must match the Java method's
		/// name and JNI signature exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProviderImpl", typeof (DXDataFormDataProviderImpl));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getContext' and count(parameter)=0]"
		public unsafe global::Android.Content.Context Context {
			[Register ("getContext", "()Landroid/content/Context;", "")]
			get {
				// The key joins the Java method name with its JNI signature; here no arguments and
				// a Context result.
				const string __id = "getContext.()Landroid/content/Context;";
				// A nonvirtual call runs this Java class's own getContext and skips any override
				// in a Java subclass, unlike the abstract-style calls the other members use.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the returned wrapper, so it is not
				// left open in the current JNI frame.
				return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getGroups' and count(parameter)=0]"
		public override unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> Groups {
			[Register ("getGroups", "()Ljava/util/List;", "")]
			get {
				const string __id = "getGroups.()Ljava/util/List;";
				// Dispatches virtually to the Java getGroups and gets a java.util.List of group
				// descriptors.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Wraps the Java list as a managed IList of ExpanderInfo and takes ownership of
				// its local reference.
				return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getViews' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>> Views {
			[Register ("getViews", "()Ljava/util/HashMap;", "")]
			get {
				const string __id = "getViews.()Ljava/util/HashMap;";
				// Also a nonvirtual call, so this class's own getViews runs even if a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The Java HashMap is exposed as a managed dictionary keyed by boxed
				// java.lang.Integer, so lookups must use Integer keys rather than int; each value
				// is a list of editor descriptors.
				return global::Android.Runtime.JavaDictionary<global::Java.Lang.Integer, global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getEditor' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor (int groupId, int editorId)
		{
			const string __id = "getEditor.(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;";
			// Two stack slots carry the group id and editor id in the order of the Java signature
			// "(II)".
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned Java reference as a DataFormEditorInfo and takes ownership of the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getEditorDisplayFormat' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "")]
		public override unsafe global::System.String GetEditorDisplayFormat (int groupId, int editorId)
		{
			const string __id = "getEditorDisplayFormat.(II)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Converts the Java string into a managed string and releases the local reference it
			// received.
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getEditorDisplayText' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "")]
		public override unsafe global::System.String GetEditorDisplayText (int groupId, int editorId)
		{
			// Same group and editor pair as GetEditorDisplayFormat; only the Java method key and
			// its result differ.
			const string __id = "getEditorDisplayText.(II)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getEditorDisplayText' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='java.lang.Object']]"
		[Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "")]
		public override unsafe global::System.String GetEditorDisplayText (int groupId, int editorId, global::Java.Lang.Object value)
		{
			// This overload adds a third argument, a Java object, which is passed after the two
			// ids, matching the signature "(IILjava/lang/Object;)".
			const string __id = "getEditorDisplayText.(IILjava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (groupId);
				__args [1] = new JniArgumentValue (editorId);
				// A null value becomes IntPtr.Zero, that is Java null; otherwise the wrapper's raw
				// handle is passed.
				__args [2] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps value alive until the call returns, because only its raw handle was placed
				// in the argument slot.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getEditors' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getEditors", "(I)Ljava/util/List;", "")]
		public override unsafe global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors (int groupId)
		{
			// Takes only a group id and returns the Java list of editor descriptors for it.
			const string __id = "getEditors.(I)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Same list wrapping as Groups, but the element type is DataFormEditorInfo.
			return global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getGroup' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroup (int groupId)
		{
			// Returns the descriptor for one group; the single slot carries only the group id.
			const string __id = "getGroup.(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (groupId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getPickerDataSource' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getPickerDataSource", "(II)Ljava/util/List;", "")]
		public override unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> GetPickerDataSource (int groupId, int editorId)
		{
			// Returns the picker items for one editor as untyped Java objects.
			const string __id = "getPickerDataSource.(II)Ljava/util/List;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Elements stay typed as Java.Lang.Object, so callers must convert each item to the
			// type they expect.
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='getSourcePropertyValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("getSourcePropertyValue", "(II)Ljava/lang/Object;", "")]
		public override unsafe global::Java.Lang.Object GetSourcePropertyValue (int groupId, int editorId)
		{
			// The stored property value crosses JNI as a plain Java object.
			const string __id = "getSourcePropertyValue.(II)Ljava/lang/Object;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is not converted to a specific managed type; callers cast or unwrap it
			// themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='isLastElementInLine' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isLastElementInLine", "(II)Z", "")]
		public override unsafe bool IsLastElementInLine (int groupId, int editorId)
		{
			const string __id = "isLastElementInLine.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			// A boolean result comes back as a value, not a reference, so there is no handle to
			// take over or release.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='isSourceUpdated' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("isSourceUpdated", "(II)Z", "")]
		public override unsafe bool IsSourceUpdated (int groupId, int editorId)
		{
			const string __id = "isSourceUpdated.(II)Z";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			// Same boolean call pattern as IsLastElementInLine; only the Java method key differs.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='postValidate' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("postValidate", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PostValidate (int groupId, int editorId)
		{
			// Takes only the two ids and returns the Java validation-error object as a managed
			// wrapper.
			const string __id = "postValidate.(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			var __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (groupId);
			__args [1] = new JniArgumentValue (editorId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps the returned reference as DataFormValidationError and takes ownership of the
			// local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='postValue' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("postValue", "(Ljava/lang/Object;II)V", "")]
		public override unsafe void PostValue (global::Java.Lang.Object value, int groupId, int editorId)
		{
			// Unlike the getters, the value comes first and the ids follow, matching
			// "(Ljava/lang/Object;II)V"; the slot order below must stay in step with that
			// signature.
			const string __id = "postValue.(Ljava/lang/Object;II)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (groupId);
				__args [2] = new JniArgumentValue (editorId);
				// A void call returns nothing, so there is no result reference to convert or
				// release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps value alive until the Java call has finished reading its handle.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='preValidate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("preValidate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PreValidate (global::Java.Lang.Object value, int groupId, int editorId)
		{
			// Same argument order as PostValue (value, group id, editor id), but this call returns
			// a validation-error object.
			const string __id = "preValidate.(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (groupId);
				__args [2] = new JniArgumentValue (editorId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the validation-error reference and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps value alive until the call has returned.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='DXDataFormDataProviderImpl']/method[@name='validate' and count(parameter)=3 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("validate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public override unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError Validate (global::Java.Lang.Object value, int groupId, int editorId)
		{
			// Same signature and argument order as PreValidate; only the Java method name differs.
			const string __id = "validate.(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				__args [1] = new JniArgumentValue (groupId);
				__args [2] = new JniArgumentValue (editorId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// Wraps the returned validation-error reference, as PreValidate and PostValidate
				// do.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps value alive until the Java call has returned.
				global::System.GC.KeepAlive (value);
			}
		}

	}
}
