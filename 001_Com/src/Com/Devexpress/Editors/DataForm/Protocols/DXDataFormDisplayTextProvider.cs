/*
 * Binds a Java abstract class to .NET in both directions, so that C# subclasses can supply display
 * text to Java and Java instances can be used from C#. When Java calls one of the three abstract
 * methods on a C# subclass, it reaches a static n_ callback. The Register attribute on each member
 * names a Get…Handler method, which builds and caches that callback's delegate. Each callback
 * finds the managed object behind the JNI handle, calls the member and turns the result into a new
 * Java string. The invoker class works the other way, forwarding each member to the Java method
 * through JNI.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	[Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", DoNotGenerateAcw=true)]
	public abstract class DXDataFormDisplayTextProvider : Java.Lang.Object {
		#pragma warning disable 0169
		/// <summary>
		/// Creates the delegate on first request and keeps it in cb_getActualDisplayFormat, so
		/// later requests reuse the same wrapper.
		/// </summary>
		static Delegate GetGetActualDisplayFormatHandler ()
		{
			if (cb_getActualDisplayFormat == null)
				cb_getActualDisplayFormat = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetActualDisplayFormat);
			return cb_getActualDisplayFormat;
		}

		static IntPtr n_GetActualDisplayFormat (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the handle belongs to the JNI caller; the lookup must
			// neither take ownership of it nor release it.
			DXDataFormDisplayTextProvider __this = GetObject<DXDataFormDisplayTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that reference is returned
			// to the Java caller.
			return JNIEnv.NewString (__this.ActualDisplayFormat);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetGetEditorDisplayTextHandler ()
		{
			if (cb_getEditorDisplayText == null)
				cb_getEditorDisplayText = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEditorDisplayText);
			return cb_getEditorDisplayText;
		}

		static IntPtr n_GetEditorDisplayText (IntPtr jnienv, IntPtr native__this)
		{
			DXDataFormDisplayTextProvider __this = GetObject<DXDataFormDisplayTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.EditorDisplayText);
		}
#pragma warning restore 0169

		#pragma warning disable 0169
		static Delegate GetGetEditorDisplayTextFor_Ljava_lang_Object_Handler ()
		{
			if (cb_getEditorDisplayTextFor_Ljava_lang_Object_ == null)
				cb_getEditorDisplayTextFor_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetEditorDisplayTextFor_Ljava_lang_Object_);
			return cb_getEditorDisplayTextFor_Ljava_lang_Object_;
		}

		static IntPtr n_GetEditorDisplayTextFor_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			DXDataFormDisplayTextProvider __this = GetObject<DXDataFormDisplayTextProvider> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument handle is also borrowed from the caller, so it is wrapped without
			// taking ownership.
			Java.Lang.Object value = GetObject<Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetEditorDisplayTextFor (value));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Each delegate is filled on first use by its Get…Handler method and then kept in this
		/// static field.
		/// </summary>
		static Delegate cb_getActualDisplayFormat;
		static Delegate cb_getEditorDisplayText;
		static Delegate cb_getEditorDisplayTextFor_Ljava_lang_Object_;

		/// <summary>
		/// Table of Java members for this class; construction and the class handle both go through
		/// it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", typeof (DXDataFormDisplayTextProvider));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// javaReference.
		/// </summary>
		protected DXDataFormDisplayTextProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "()V", "")]
		public unsafe DXDataFormDisplayTextProvider () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this instance, so a second
			// one must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a C# subclass get a Java object of its own type;
			// TransferLocalRef makes this wrapper own the new local reference.
			SetHandle (_members.InstanceMethods.StartCreateInstance ("()V", GetType (), null).Handle, JniHandleOwnership.TransferLocalRef);

			// Runs the Java no-argument constructor; it must follow SetHandle because it acts on
			// the object just bound.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}


		public abstract string ActualDisplayFormat {
			[Register ("getActualDisplayFormat", "()Ljava/lang/String;", "GetGetActualDisplayFormatHandler")]
			get;
		}

		public abstract string EditorDisplayText {
			[Register ("getEditorDisplayText", "()Ljava/lang/String;", "GetGetEditorDisplayTextHandler")]
			get;
		}

		/// <summary>
		/// Calls from Java arrive through n_GetEditorDisplayTextFor_Ljava_lang_Object_, which
		/// converts the Java argument before calling this method.
		/// </summary>
		[Register ("getEditorDisplayTextFor", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayTextFor_Ljava_lang_Object_Handler")]
		public abstract string GetEditorDisplayTextFor (Java.Lang.Object value);

	}

	/// <summary>
	/// Wraps a Java object of this class that has no C# subclass of its own, forwarding each
	/// abstract member to Java.
	/// </summary>
	[Register ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", DoNotGenerateAcw=true)]
	internal class DXDataFormDisplayTextProviderInvoker : DXDataFormDisplayTextProvider {

		/// <summary>
		/// A separate table keyed to the invoker type, so that ThresholdType reports the invoker
		/// rather than the base class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/DXDataFormDisplayTextProvider", typeof (DXDataFormDisplayTextProviderInvoker));

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public DXDataFormDisplayTextProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		public override unsafe string ActualDisplayFormat {
			[Register ("getActualDisplayFormat", "()Ljava/lang/String;", "GetGetActualDisplayFormatHandler")]
			get {
				// The key joins the method name to its JNI signature; the call is dispatched on
				// the Java object's own class.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getActualDisplayFormat.()Ljava/lang/String;", this, null);
				// TransferLocalRef lets GetString release the returned local reference after
				// copying the text.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe string EditorDisplayText {
			[Register ("getEditorDisplayText", "()Ljava/lang/String;", "GetGetEditorDisplayTextHandler")]
			get {
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("getEditorDisplayText.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("getEditorDisplayTextFor", "(Ljava/lang/Object;)Ljava/lang/String;", "GetGetEditorDisplayTextFor_Ljava_lang_Object_Handler")]
		public override unsafe string GetEditorDisplayTextFor (Java.Lang.Object value)
		{
			const string __id = "getEditorDisplayTextFor.(Ljava/lang/Object;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null value is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((Java.Lang.Object) value).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps value reachable until the JNI call returns, so that its handle is not
				// collected while Java is still using it.
				GC.KeepAlive (value);
			}
		}

	}
}
