/*
 * Declares the managed form of the Java date editor's change-listener interface, and an invoker
 * that lets managed code call a listener object living on the Java side. Each Register attribute
 * maps an interface method to its Java name and JNI signature. It also names the static handler
 * getter the runtime uses to bind that Java method to managed code. When Java calls a managed
 * listener, the call enters through an n_ method, which wraps the raw handles as managed objects
 * and forwards to the interface. When managed code holds a Java listener, the invoker's instance
 * methods pack the arguments and call back through JNI, using a class reference and method IDs
 * that are resolved lazily and kept per invoker.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DateEdit {

		[Register ("com/devexpress/editors/DateEdit$DateChangedListener", "", "DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker")]
		public interface IDateChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// Reports a new value twice over: as a Java Date and split into six int fields. The
			/// JNI signature lists the editor, the Date and six ints, in that order, and returns
			/// void.
			/// </summary>
			[Register ("onDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;IIIIII)V", "GetOnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second);

			[Register ("onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth);

			[Register ("onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V", "GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler:DevExpress.Xamarin.Android.Editors.DateEdit/IDateChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth);

		}

		/// <summary>
		/// DoNotGenerateAcw means no Java wrapper class is produced for this type; it only wraps
		/// Java objects that already implement the listener interface.
		/// </summary>
		[global::Android.Runtime.Register ("com/devexpress/editors/DateEdit$DateChangedListener", DoNotGenerateAcw=true)]
		internal class IDateChangedListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener {

			/// <summary>
			/// The callback delegates are static and built once each for the whole process. The
			/// method IDs beside them are per instance because they are resolved against this
			/// object's own class_ref.
			/// </summary>
			static Delegate cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
			IntPtr id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
			static Delegate cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			IntPtr id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			static Delegate cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			IntPtr id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;

			/// <summary>
			/// Handle of the listener interface type itself, taken from _members. Validate uses it
			/// for the instance check; unlike class_ref, it is not the runtime class of a
			/// particular object.
			/// </summary>
			static IntPtr java_class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the wrapped object's concrete class, captured in the constructor, to the
			/// Java.Lang.Object base.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return class_ref; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Global reference to the wrapped object's runtime class. It is set in the
			/// constructor, released and zeroed in Dispose, and passed to GetMethodID by every
			/// outgoing call.
			/// </summary>
			IntPtr class_ref;

			/// <summary>
			/// Returns the managed wrapper for a Java handle; transfer states whether the wrapper
			/// takes over the reference it is given.
			/// </summary>
			public static global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener GetObject (IntPtr handle, JniHandleOwnership transfer)
			{
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (handle, transfer);
			}

			/// <summary>
			/// Runs inside the base-constructor argument, before the handle is stored. A Java
			/// object that does not implement the listener interface is rejected with an
			/// InvalidCastException naming its actual class, instead of being wrapped.
			/// </summary>
			static IntPtr Validate (IntPtr handle)
			{
				if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
					throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.DateEdit.DateChangedListener"));
				return handle;
			}

			/// <summary>
			/// Deletes the global class reference and zeroes it, so a second Dispose does not
			/// delete it again. This happens before base.Dispose releases the object handle itself.
			/// </summary>
			protected override void Dispose (bool disposing)
			{
				if (this.class_ref != IntPtr.Zero)
					JNIEnv.DeleteGlobalRef (this.class_ref);
				this.class_ref = IntPtr.Zero;
				base.Dispose (disposing);
			}

			/// <summary>
			/// GetObjectClass returns a local reference that is valid only during the current
			/// native call. It is promoted to a global reference for the invoker's lifetime, and
			/// the local one is deleted at once.
			/// </summary>
			public IDateChangedListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
			{
				IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
			}

			/// <summary>
			/// Named in the Register attribute of OnDateChanged; the runtime calls it to get the
			/// delegate it binds to the Java method. The delegate is created on the first call and
			/// the same one is returned afterwards.
			/// </summary>
			static Delegate GetOnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIIIHandler ()
			{
				if (cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII == null)
					cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIIIIII_V) n_OnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII);
				return cb_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII;
			}

			/// <summary>
			/// Entry point when Java calls onDateChanged on a managed listener. Every handle is
			/// wrapped with DoNotTransfer because the Java caller still owns those references. The
			/// call is then forwarded, with the six ints unchanged, to the managed implementation
			/// of the interface.
			/// </summary>
			static void n_OnDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, IntPtr native_date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				global::Java.Util.Date date = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_date, JniHandleOwnership.DoNotTransfer);
				__this.OnDateChanged (edit, date, year, month, dayOfMonth, hour, minute, second);
			}

			/// <summary>
			/// Calls the Java listener from managed code. The method ID is looked up on the first
			/// call and cached in the instance field. The eight JValue slots follow the signature's
			/// order: editor, Date, then year to second. A null editor or date is sent as a null
			/// Java reference.
			/// </summary>
			public unsafe void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				if (id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII == IntPtr.Zero)
					id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII = JNIEnv.GetMethodID (class_ref, "onDateChanged", "(Lcom/devexpress/editors/DateEdit;Ljava/util/Date;IIIIII)V");
				JValue* __args = stackalloc JValue [8];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (date == null ? IntPtr.Zero : ((global::Java.Lang.Object) date).Handle);
				__args [2] = new JValue (year);
				__args [3] = new JValue (month);
				__args [4] = new JValue (dayOfMonth);
				__args [5] = new JValue (hour);
				__args [6] = new JValue (minute);
				__args [7] = new JValue (second);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onDateChanged_Lcom_devexpress_editors_DateEdit_Ljava_util_Date_IIIIII, __args);
			}

			/// <summary>
			/// Same create-once caching as the date handler, for the maximum-limit callback.
			/// </summary>
			static Delegate GetOnMaxDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Java-to-managed entry for onMaxDateChanged. Only the editor handle needs wrapping;
			/// the three ints pass straight through.
			/// </summary>
			static void n_OnMaxDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnMaxDateChanged (edit, year, month, dayOfMonth);
			}

			public unsafe void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				if (id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMaxDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMaxDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			/// <summary>
			/// Same create-once caching, for the minimum-limit callback.
			/// </summary>
			static Delegate GetOnMinDateChanged_Lcom_devexpress_editors_DateEdit_IIIHandler ()
			{
				if (cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == null)
					cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIII_V) n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III);
				return cb_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III;
			}

			/// <summary>
			/// Java-to-managed entry for onMinDateChanged, wrapping the editor without taking
			/// ownership of its reference.
			/// </summary>
			static void n_OnMinDateChanged_Lcom_devexpress_editors_DateEdit_III (IntPtr jnienv, IntPtr native__this, IntPtr native_edit, int year, int month, int dayOfMonth)
			{
				global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
				global::DevExpress.Xamarin.Android.Editors.DateEdit edit = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.DateEdit> (native_edit, JniHandleOwnership.DoNotTransfer);
				__this.OnMinDateChanged (edit, year, month, dayOfMonth);
			}

			/// <summary>
			/// Mirrors OnMaxDateChanged with the onMinDateChanged method ID; the four slots are
			/// again editor, year, month and day.
			/// </summary>
			public unsafe void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				if (id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III == IntPtr.Zero)
					id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III = JNIEnv.GetMethodID (class_ref, "onMinDateChanged", "(Lcom/devexpress/editors/DateEdit;III)V");
				JValue* __args = stackalloc JValue [4];
				__args [0] = new JValue (edit == null ? IntPtr.Zero : ((global::Java.Lang.Object) edit).Handle);
				__args [1] = new JValue (year);
				__args [2] = new JValue (month);
				__args [3] = new JValue (dayOfMonth);
				JNIEnv.CallVoidMethod (((global::Java.Lang.Object) this).Handle, id_onMinDateChanged_Lcom_devexpress_editors_DateEdit_III, __args);
			}

			/// <summary>
			/// Peer-member table for the listener interface type; java_class_ref, JniPeerMembers
			/// and ThresholdType all read from it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/DateEdit$DateChangedListener", typeof (IDateChangedListenerInvoker));
		}
	}
}
