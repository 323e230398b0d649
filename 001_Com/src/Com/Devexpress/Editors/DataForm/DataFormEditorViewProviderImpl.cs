/*
 * Wraps a Java data-form object that supplies one editor's display text, picker items, value
 * posting and validation, so managed code can call it through JNI. Each member looks up a Java
 * method by name and signature in the shared static _members table, packs any arguments into a
 * stack-allocated JNI argument array, invokes the method on this instance's handle, and turns the
 * returned local reference into a managed string, list, object, int or bool. An instance either
 * creates its Java peer in the public constructor or wraps an existing handle through the internal
 * constructor, and every other member relies on that handle being set.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm
{
	/// <summary>
	/// DoNotGenerateAcw tells the Android build to skip making a Java callable wrapper, so this
	/// type binds to the existing Java class named here instead of defining a new one.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/DataFormEditorViewProviderImpl", DoNotGenerateAcw=true)]
	public sealed class DataFormEditorViewProviderImpl : global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDisplayTextProvider, global::Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerDataProvider {

		/// <summary>
		/// Exposes the JNI class handle so other binding code in the assembly can look up this Java
		/// class; 'new' hides the base class's own class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The runtime reads these members to find methods on the right Java class; they are hidden
		/// from debuggers and IntelliSense.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Both threshold members point at this type, so the binding runtime treats this class as
		/// the boundary for choosing between direct and virtual Java calls.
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
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference or only borrows it.
		/// </summary>
		internal DataFormEditorViewProviderImpl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/constructor[@name='DataFormEditorViewProviderImpl' and count(parameter)=4 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DXDataFormDataProvider'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Ljava/lang/String;II)V", "")]
		public unsafe DataFormEditorViewProviderImpl (global::Com.Devexpress.Editors.DataForm.Protocols.DXDataFormDataProvider dataProvider, string fieldName, int groupId, int editorId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java peer already exists, so creating a second Java
			// object here must be skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed string becomes a JNI local reference; the finally block releases it
			// after the constructor call, whether the call succeeds or throws.
			IntPtr native_fieldName = global::Android.Runtime.JNIEnv.NewString (fieldName);
			try {
				// Four slots match the four parameters of the Java signature, in order: provider,
				// field name, group id and editor id.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
				// A null dataProvider is sent as a zero handle, which Java receives as null.
				__args [0] = new global::Java.Interop.JniArgumentValue ((dataProvider == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dataProvider).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_fieldName);
				__args [2] = new global::Java.Interop.JniArgumentValue (groupId);
				__args [3] = new global::Java.Interop.JniArgumentValue (editorId);
				// The first step allocates the Java object for the actual runtime type of this
				// wrapper; it is not usable until FinishCreateInstance runs its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Ljava/lang/String;II)V", ((object) this).GetType (), __args);
				// The handle is attached before the Java constructor runs, so any call Java makes
				// back into managed code during construction already finds this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the packed arguments on the object allocated
				// above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/dataForm/protocols/DXDataFormDataProvider;Ljava/lang/String;II)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_fieldName);
				// Keeps the managed provider reachable until the native call has finished, so its
				// Java handle cannot be released while Java still reads it.
				global::System.GC.KeepAlive (dataProvider);
			}
		}

		/// <summary>
		/// One shared lookup table per type; it caches method IDs by the name.signature keys used
		/// in each member.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =  new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/dataForm/DataFormEditorViewProviderImpl", typeof (DataFormEditorViewProviderImpl));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getActualDisplayFormat' and count(parameter)=0]"
		public override unsafe string ActualDisplayFormat {
			[global::Android.Runtime.Register ("getActualDisplayFormat", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getActualDisplayFormat.()Ljava/lang/String;";
				// InvokeAbstractObjectMethod dispatches through the Java virtual method, so an
				// override in Java decides the result.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The returned local reference is converted to a managed string and released in
				// the same call because of TransferLocalRef.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getEditorDisplayText' and count(parameter)=0]"
		public override unsafe string EditorDisplayText {
			[global::Android.Runtime.Register ("getEditorDisplayText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getEditorDisplayText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getEditorId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='setEditorId' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int EditorId {
			[global::Android.Runtime.Register ("getEditorId", "()I", "")]
			get {
				const string __id = "getEditorId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setEditorId", "(I)V", "")]
			set {
				const string __id = "setEditorId.(I)V";
				// One slot holds the new id; (I)V takes a Java int and returns nothing.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getEditorInfo' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo EditorInfo {
			[global::Android.Runtime.Register ("getEditorInfo", "()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "")]
			get {
				const string __id = "getEditorInfo.()Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;";
				// The Java result is wrapped, or matched to an existing wrapper, as
				// DataFormEditorInfo, and the local reference is handed over to that wrapper.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getGroupId' and count(parameter)=0]"
		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='setGroupId' and count(parameter)=1 and parameter[1][@type='int']]"
		public unsafe int GroupId {
			[global::Android.Runtime.Register ("getGroupId", "()I", "")]
			get {
				const string __id = "getGroupId.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[global::Android.Runtime.Register ("setGroupId", "(I)V", "")]
			set {
				const string __id = "setGroupId.(I)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getPickerDataSource' and count(parameter)=0]"
		public unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource {
			[global::Android.Runtime.Register ("getPickerDataSource", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPickerDataSource.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// The Java List handle is wrapped as an IList of Java objects, and the wrapper
				// takes ownership of the local reference.
				return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getSourcePropertyValue' and count(parameter)=0]"
		public unsafe global::Java.Lang.Object SourcePropertyValue {
			[global::Android.Runtime.Register ("getSourcePropertyValue", "()Ljava/lang/Object;", "")]
			get {
				const string __id = "getSourcePropertyValue.()Ljava/lang/Object;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// The property value comes back as a plain Java object; callers must cast it to
				// the type the field holds.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='getEditorDisplayTextFor' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("getEditorDisplayTextFor", "(Ljava/lang/Object;)Ljava/lang/String;", "")]
		public override unsafe string GetEditorDisplayTextFor (global::Java.Lang.Object value)
		{
			try {
				const string __id = "getEditorDisplayTextFor.(Ljava/lang/Object;)Ljava/lang/String;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The value's handle, or zero for null, is the only argument; Java maps it to its
				// Object parameter.
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// The display text is built by Java from the given value rather than from the
				// editor's current value, which EditorDisplayText reads.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps the argument alive until the call returns, as the constructor does for its
				// provider.
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='postValidate' and count(parameter)=0]"
		[global::Android.Runtime.Register ("postValidate", "()Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PostValidate ()
		{
			const string __id = "postValidate.()Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
			// PostValidate takes no argument, unlike PreValidate and Validate, so it checks state
			// that Java already holds for this editor.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='postValue' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("postValue", "(Ljava/lang/Object;)V", "")]
		public unsafe void PostValue (global::Java.Lang.Object value)
		{
			try {
				const string __id = "postValue.(Ljava/lang/Object;)V";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// PostValue sends the value to Java and returns nothing; any validation result has
				// to be read through the validate methods.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='preValidate' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("preValidate", "(Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PreValidate (global::Java.Lang.Object value)
		{
			try {
				const string __id = "preValidate.(Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// PreValidate calls this class's Java method directly and wraps the returned error
				// object, which Java may return as null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='sourceUpdated' and count(parameter)=0]"
		[global::Android.Runtime.Register ("sourceUpdated", "()Z", "")]
		public unsafe bool SourceUpdated ()
		{
			const string __id = "sourceUpdated.()Z";
			// ()Z returns a Java boolean; this one is dispatched virtually, unlike the nonvirtual
			// validation calls around it.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='DataFormEditorViewProviderImpl']/method[@name='validate' and count(parameter)=1 and parameter[1][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("validate", "(Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "")]
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError Validate (global::Java.Lang.Object value)
		{
			try {
				const string __id = "validate.(Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;";
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				// Same call pattern as PreValidate but calls the Java validate method; its result
				// is converted the same way.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}
	}
}
