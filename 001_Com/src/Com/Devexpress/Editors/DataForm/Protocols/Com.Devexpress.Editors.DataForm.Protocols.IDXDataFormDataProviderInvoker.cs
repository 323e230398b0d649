/*
 * Lets managed code supply the data and validation behind a Java data form: a subclass overrides
 * the abstract members, and Java reaches those overrides through the native callbacks below. Each
 * Java method is tied to a managed member by a Register attribute whose third argument names a
 * static handler getter. That getter builds and caches a delegate to an n_ method. When Java
 * calls, the n_ method finds the managed instance behind the Java reference, calls the override
 * with the same group and editor ids, and turns the result into a JNI local reference, string or
 * boolean. One static peer-member table serves all instances and the constructor that creates the
 * Java object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using Android.Runtime;
using Java.Interop;


namespace Com.Devexpress.Editors.DataForm.Protocols {


	/// <summary>
	/// Binds this type to the named Java class; DoNotGenerateAcw keeps the build from emitting a
	/// Java wrapper class for this abstract type itself, so the existing Java class is used.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDataProvider : global::Java.Lang.Object {
	/// <summary>
	/// Per-type table that resolves the Java class and caches its method and constructor ids; every
	/// member below that reaches Java goes through it.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDataProvider", typeof (DXDataFormDataProvider));

		/// <summary>
		/// Raw JNI class handle of the Java class, for other code in the assembly that needs the
		/// handle directly.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so inherited calls resolve
		/// against this Java class and not a base one.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle and managed type that the base class uses as the reference point for this
		/// binding type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping an existing Java object; transfer says whether this wrapper takes
		/// over the given reference or leaves it with the caller.
		/// </summary>
		protected DXDataFormDataProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates the Java object for a new managed instance; the base call starts with no handle,
		/// and the body fills it in.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DXDataFormDataProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the Java side created this instance first, so no second
			// Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			// Passes the runtime type, so an instance of a subclass is created as that subclass's
			// Java type rather than as this abstract class.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Takes ownership of the new local reference before the Java constructor runs, so the
			// instance is already bound to its Java object when FinishCreateInstance invokes the
			// ()V constructor.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Delegate for getGroups, built on the first request and reused by every later one.
		/// </summary>
		static Delegate cb_getGroups;
#pragma warning disable 0169
		/// <summary>
		/// Reached by name through the Register attribute on Groups rather than called directly;
		/// CreateDelegate wraps n_GetGroups so it can be invoked across the JNI boundary.
		/// </summary>
		static Delegate GetGetGroupsHandler ()
		{
			if (cb_getGroups == null)
				cb_getGroups = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetGroups);
			return cb_getGroups;
		}

		/// <summary>
		/// Runs when Java calls getGroups: finds the managed subclass instance for native__this
		/// without taking ownership of that reference, reads its Groups, and returns them as a new
		/// java.util.List local reference.
		/// </summary>
		static IntPtr n_GetGroups (IntPtr jnienv, IntPtr native__this)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo>.ToLocalJniHandle (__this.Groups);
		}
#pragma warning restore 0169

		static Delegate cb_getEditor_II;
#pragma warning disable 0169
		static Delegate GetGetEditor_IIHandler ()
		{
			if (cb_getEditor_II == null)
				cb_getEditor_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditor_II);
			return cb_getEditor_II;
		}

		/// <summary>
		/// For a Java call getEditor(2, 5), groupId arrives as 2 and editorId as 5, both go
		/// unchanged to GetEditor, and the returned editor info goes back to Java as a local
		/// reference.
		/// </summary>
		static IntPtr n_GetEditor_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetEditor (groupId, editorId));
		}
#pragma warning restore 0169

		static Delegate cb_getEditorDisplayFormat_II;
#pragma warning disable 0169
		static Delegate GetGetEditorDisplayFormat_IIHandler ()
		{
			if (cb_getEditorDisplayFormat_II == null)
				cb_getEditorDisplayFormat_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditorDisplayFormat_II);
			return cb_getEditorDisplayFormat_II;
		}

		/// <summary>
		/// Strings cross as new Java string references that JNIEnv.NewString makes from the
		/// override's result.
		/// </summary>
		static IntPtr n_GetEditorDisplayFormat_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetEditorDisplayFormat (groupId, editorId));
		}
#pragma warning restore 0169

		/// <summary>
		/// getEditorDisplayText has two Java overloads; this delegate serves the one that takes
		/// only the two ids, signature (II).
		/// </summary>
		static Delegate cb_getEditorDisplayText_II;
#pragma warning disable 0169
		static Delegate GetGetEditorDisplayText_IIHandler ()
		{
			if (cb_getEditorDisplayText_II == null)
				cb_getEditorDisplayText_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetEditorDisplayText_II);
			return cb_getEditorDisplayText_II;
		}

		static IntPtr n_GetEditorDisplayText_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId));
		}
#pragma warning restore 0169

		/// <summary>
		/// The Ljava_lang_Object_ suffix keeps this delegate apart from the two-id overload of the
		/// same Java method.
		/// </summary>
		static Delegate cb_getEditorDisplayText_IILjava_lang_Object_;
#pragma warning disable 0169
		static Delegate GetGetEditorDisplayText_IILjava_lang_Object_Handler ()
		{
			if (cb_getEditorDisplayText_IILjava_lang_Object_ == null)
				cb_getEditorDisplayText_IILjava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr, IntPtr>) n_GetEditorDisplayText_IILjava_lang_Object_);
			return cb_getEditorDisplayText_IILjava_lang_Object_;
		}

		/// <summary>
		/// The extra value comes in as a raw reference and is wrapped as a Java.Lang.Object without
		/// taking ownership, then passed last, in the same order as the (IILjava/lang/Object;)
		/// signature.
		/// </summary>
		static IntPtr n_GetEditorDisplayText_IILjava_lang_Object_ (IntPtr jnienv, IntPtr native__this, int groupId, int editorId, IntPtr native_value)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetEditorDisplayText (groupId, editorId, value));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_getEditors_I;
#pragma warning disable 0169
		static Delegate GetGetEditors_IHandler ()
		{
			if (cb_getEditors_I == null)
				cb_getEditors_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetEditors_I);
			return cb_getEditors_I;
		}

		/// <summary>
		/// Turns the IList the override returns into a java.util.List local reference holding the
		/// group's editors.
		/// </summary>
		static IntPtr n_GetEditors_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo>.ToLocalJniHandle (__this.GetEditors (groupId));
		}
#pragma warning restore 0169

		static Delegate cb_getGroup_I;
#pragma warning disable 0169
		static Delegate GetGetGroup_IHandler ()
		{
			if (cb_getGroup_I == null)
				cb_getGroup_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, IntPtr>) n_GetGroup_I);
			return cb_getGroup_I;
		}

		/// <summary>
		/// Returns the single group for groupId as a local reference to its ExpanderInfo.
		/// </summary>
		static IntPtr n_GetGroup_I (IntPtr jnienv, IntPtr native__this, int groupId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetGroup (groupId));
		}
#pragma warning restore 0169

		static Delegate cb_getPickerDataSource_II;
#pragma warning disable 0169
		static Delegate GetGetPickerDataSource_IIHandler ()
		{
			if (cb_getPickerDataSource_II == null)
				cb_getPickerDataSource_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetPickerDataSource_II);
			return cb_getPickerDataSource_II;
		}

		/// <summary>
		/// Picker items cross as a list of plain Java.Lang.Object, so whatever Java objects the
		/// override puts in the list reach Java as they are.
		/// </summary>
		static IntPtr n_GetPickerDataSource_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.GetPickerDataSource (groupId, editorId));
		}
#pragma warning restore 0169

		static Delegate cb_getSourcePropertyValue_II;
#pragma warning disable 0169
		static Delegate GetGetSourcePropertyValue_IIHandler ()
		{
			if (cb_getSourcePropertyValue_II == null)
				cb_getSourcePropertyValue_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_GetSourcePropertyValue_II);
			return cb_getSourcePropertyValue_II;
		}

		/// <summary>
		/// Returns the bound source value as a local reference to whichever Java object the
		/// override returns.
		/// </summary>
		static IntPtr n_GetSourcePropertyValue_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.GetSourcePropertyValue (groupId, editorId));
		}
#pragma warning restore 0169

		static Delegate cb_isLastElementInLine_II;
#pragma warning disable 0169
		static Delegate GetIsLastElementInLine_IIHandler ()
		{
			if (cb_isLastElementInLine_II == null)
				cb_isLastElementInLine_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsLastElementInLine_II);
			return cb_isLastElementInLine_II;
		}

		/// <summary>
		/// Boolean results need no reference conversion and go back to Java as they are.
		/// </summary>
		static bool n_IsLastElementInLine_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLastElementInLine (groupId, editorId);
		}
#pragma warning restore 0169

		static Delegate cb_isSourceUpdated_II;
#pragma warning disable 0169
		static Delegate GetIsSourceUpdated_IIHandler ()
		{
			if (cb_isSourceUpdated_II == null)
				cb_isSourceUpdated_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, bool>) n_IsSourceUpdated_II);
			return cb_isSourceUpdated_II;
		}

		static bool n_IsSourceUpdated_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSourceUpdated (groupId, editorId);
		}
#pragma warning restore 0169

		static Delegate cb_postValidate_II;
#pragma warning disable 0169
		static Delegate GetPostValidate_IIHandler ()
		{
			if (cb_postValidate_II == null)
				cb_postValidate_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int, int, IntPtr>) n_PostValidate_II);
			return cb_postValidate_II;
		}

		/// <summary>
		/// Takes only the ids, with no value, and returns the override's validation error as a
		/// local reference.
		/// </summary>
		static IntPtr n_PostValidate_II (IntPtr jnienv, IntPtr native__this, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PostValidate (groupId, editorId));
		}
#pragma warning restore 0169

		static Delegate cb_postValue_Ljava_lang_Object_II;
#pragma warning disable 0169
		static Delegate GetPostValue_Ljava_lang_Object_IIHandler ()
		{
			if (cb_postValue_Ljava_lang_Object_II == null)
				cb_postValue_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_PostValue_Ljava_lang_Object_II);
			return cb_postValue_Ljava_lang_Object_II;
		}

		/// <summary>
		/// The only void callback: Java's postValue passes the value first and the ids after,
		/// matching (Ljava/lang/Object;II)V, so the order here differs from the three-argument
		/// GetEditorDisplayText.
		/// </summary>
		static void n_PostValue_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.PostValue (value, groupId, editorId);
		}
#pragma warning restore 0169

		static Delegate cb_preValidate_Ljava_lang_Object_II;
#pragma warning disable 0169
		static Delegate GetPreValidate_Ljava_lang_Object_IIHandler ()
		{
			if (cb_preValidate_Ljava_lang_Object_II == null)
				cb_preValidate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_PreValidate_Ljava_lang_Object_II);
			return cb_preValidate_Ljava_lang_Object_II;
		}

		/// <summary>
		/// Same argument order as postValue; the value is wrapped without taking ownership and the
		/// override's validation error is returned as a local reference.
		/// </summary>
		static IntPtr n_PreValidate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.PreValidate (value, groupId, editorId));
			return __ret;
		}
#pragma warning restore 0169

		static Delegate cb_validate_Ljava_lang_Object_II;
#pragma warning disable 0169
		static Delegate GetValidate_Ljava_lang_Object_IIHandler ()
		{
			if (cb_validate_Ljava_lang_Object_II == null)
				cb_validate_Ljava_lang_Object_II = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, int, int, IntPtr>) n_Validate_Ljava_lang_Object_II);
			return cb_validate_Ljava_lang_Object_II;
		}

		/// <summary>
		/// Same shape as PreValidate, routed to Validate through its own cached delegate.
		/// </summary>
		static IntPtr n_Validate_Ljava_lang_Object_II (IntPtr jnienv, IntPtr native__this, IntPtr native_value, int groupId, int editorId)
		{
			DXDataFormDataProvider __this = global::Java.Lang.Object.GetObject<DXDataFormDataProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Validate (value, groupId, editorId));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Subclasses supply the form's groups here; the getter's Register attribute maps it to
		/// Java getGroups, signature ()Ljava/util/List;.
		/// </summary>
		public abstract 
#line 38
global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo> Groups {
			[Register ("getGroups", "()Ljava/util/List;", "GetGetGroupsHandler")] get;
		}

#line 41
		/// <summary>
		/// In each signature, the (II) stands for the group id and editor id, which the overrides
		/// receive exactly as Java passed them.
		/// </summary>
		[Register ("getEditor", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormEditorInfo;", "GetGetEditor_IIHandler")]
		public abstract 
#line 43
global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo GetEditor (
#line 42
int groupId, 
#line 41
int editorId);

#line 46
		[Register ("getEditorDisplayFormat", "(II)Ljava/lang/String;", "GetGetEditorDisplayFormat_IIHandler")]
		public abstract 
#line 48
string GetEditorDisplayFormat (
#line 47
int groupId, 
#line 46
int editorId);

#line 51
		[Register ("getEditorDisplayText", "(II)Ljava/lang/String;", "GetGetEditorDisplayText_IIHandler")]
		public abstract 
#line 53
string GetEditorDisplayText (
#line 52
int groupId, 
#line 51
int editorId);

#line 55
		/// <summary>
		/// Overload with a value as the third parameter, matching its Java signature, which ends in
		/// Ljava/lang/Object; before the String return type.
		/// </summary>
		[Register ("getEditorDisplayText", "(IILjava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayText_IILjava_lang_Object_Handler")]
		public abstract 
#line 57
string GetEditorDisplayText (
#line 59
int groupId, 

#line 60
int editorId, 

#line 55
global::Java.Lang.Object value);

#line 62
		/// <summary>
		/// Takes only the group id, so its signature has a single I.
		/// </summary>
		[Register ("getEditors", "(I)Ljava/util/List;", "GetGetEditors_IHandler")]
		public abstract 
#line 62
global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.DataForm.Protocols.DataFormEditorInfo> GetEditors (
#line 62
int groupId);

#line 64
		[Register ("getGroup", "(I)Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;", "GetGetGroup_IHandler")]
		public abstract 
#line 64
global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo GetGroup (
#line 64
int groupId);

#line 66
		[Register ("getPickerDataSource", "(II)Ljava/util/List;", "GetGetPickerDataSource_IIHandler")]
		public abstract 
#line 68
global::System.Collections.Generic.IList<global::Java.Lang.Object> GetPickerDataSource (
#line 67
int groupId, 
#line 66
int editorId);

#line 70
		[Register ("getSourcePropertyValue", "(II)Ljava/lang/Object;", "GetGetSourcePropertyValue_IIHandler")]
		public abstract 
#line 72
global::Java.Lang.Object GetSourcePropertyValue (
#line 71
int groupId, 
#line 70
int editorId);

#line 74
		/// <summary>
		/// Z in the signature is the JNI boolean returned by this and IsSourceUpdated.
		/// </summary>
		[Register ("isLastElementInLine", "(II)Z", "GetIsLastElementInLine_IIHandler")]
		public abstract 
#line 76
bool IsLastElementInLine (
#line 75
int groupId, 
#line 74
int editorId);

#line 78
		[Register ("isSourceUpdated", "(II)Z", "GetIsSourceUpdated_IIHandler")]
		public abstract 
#line 80
bool IsSourceUpdated (
#line 79
int groupId, 
#line 78
int editorId);

#line 82
		[Register ("postValidate", "(II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetPostValidate_IIHandler")]
		public abstract 
#line 85
global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PostValidate (
#line 84
int groupId, 
#line 82
int editorId);

#line 87
		/// <summary>
		/// (Ljava/lang/Object;II)V reads as an object, then two ints, returning nothing; the
		/// parameter order here follows it.
		/// </summary>
		[Register ("postValue", "(Ljava/lang/Object;II)V", "GetPostValue_Ljava_lang_Object_IIHandler")]
		public abstract 
#line 90
void PostValue (
#line 87
global::Java.Lang.Object value, 

#line 88
int groupId, 
#line 87
int editorId);

#line 92
		/// <summary>
		/// PreValidate and Validate share this value-first order and both return a
		/// DataFormValidationError.
		/// </summary>
		[Register ("preValidate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetPreValidate_Ljava_lang_Object_IIHandler")]
		public abstract 
#line 95
global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError PreValidate (
#line 92
global::Java.Lang.Object value, 

#line 93
int groupId, 
#line 92
int editorId);

#line 97
		[Register ("validate", "(Ljava/lang/Object;II)Lcom/devexpress/editors/dataForm/protocols/DataFormValidationError;", "GetValidate_Ljava_lang_Object_IIHandler")]
		public abstract 
#line 100
global::Com.Devexpress.Editors.DataForm.Protocols.DataFormValidationError Validate (
#line 97
global::Java.Lang.Object value, 

#line 98
int groupId, 
#line 97
int editorId);

	}

}
