/*
 * Declares the Java callback interface for time changes and a managed implementor that turns each
 * Java onTimeChanged call into a .NET event. The implementor keeps the sender and a multicast
 * Handler; TimeChangedEventArgs carries the editor and date as Java delivered them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class TimeEdit {
		[Register ("com/devexpress/editors/TimeEdit$TimeChangedListener", "", "DevExpress.Xamarin.Android.Editors.TimeEdit/ITimeChangedListenerInvoker")]
		public partial interface ITimeChangedListener : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("onTimeChanged", "(Lcom/devexpress/editors/TimeEdit;Ljava/util/Date;)V", "GetOnTimeChanged_Lcom_devexpress_editors_TimeEdit_Ljava_util_Date_Handler:DevExpress.Xamarin.Android.Editors.TimeEdit/ITimeChangedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time);
		}

		[global::Android.Runtime.Register ("mono/com/devexpress/editors/TimeEdit_TimeChangedListenerImplementor")]
		internal sealed partial class ITimeChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.TimeEdit.ITimeChangedListener {

			object sender;

			/// <summary>
			/// Creates the Java peer with its no-argument constructor before storing the sender,
			/// the object handlers will see as sender.
			/// </summary>
			public ITimeChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/TimeEdit_TimeChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

#pragma warning disable 0649
			public EventHandler<global::DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs> Handler;
#pragma warning restore 0649

			public void OnTimeChanged (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time)
			{
				// Copying Handler to a local first means a handler removed between the check and
				// the call cannot cause a null invocation.
				var __h = Handler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.TimeEdit.TimeChangedEventArgs (edit, time));
			}

			/// <summary>
			/// Lets EventHelper tell when the last handler is gone so it can clear the Java
			/// listener.
			/// </summary>
			internal static bool __IsEmpty (ITimeChangedListenerImplementor value)
			{
				return value.Handler == null;
			}
		}

		public partial class TimeChangedEventArgs : global::System.EventArgs {
			global::DevExpress.Xamarin.Android.Editors.TimeEdit edit;
			global::Java.Util.Date time;

			public TimeChangedEventArgs (global::DevExpress.Xamarin.Android.Editors.TimeEdit edit, global::Java.Util.Date time)
			{
				this.edit = edit;
				this.time = time;
			}

			public global::DevExpress.Xamarin.Android.Editors.TimeEdit Edit {
				get { return edit; }
			}

			public global::Java.Util.Date Time {
				get { return time; }
			}
		}
	}
}
