/*
 * Managed implementation of the date-change listener that the DateEdit events install on the Java
 * editor. Java calls arrive at OnDateChanged, OnMaxDateChanged or OnMinDateChanged. Each one
 * copies its delegate field into a local and skips the call when no handler is attached. Otherwise
 * it raises the handler with the stored sender and a new event-args object. __IsEmpty lets the
 * event remove path tell when none of the three handler lists has subscribers left.
 */
using System;
using Android.Runtime;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class DateEdit {
		[global::Android.Runtime.Register ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor")]
		internal sealed class IDateChangedListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListener {
			object sender;

	        /// <summary>
	        /// The Java peer class is allocated and constructed with its no-argument constructor
	        /// before sender is stored. The editor passes itself as sender.
	        /// </summary>
	        public IDateChangedListenerImplementor (object sender)
				: base (
					global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/DateEdit_DateChangedListenerImplementor", "()V"),
					JniHandleOwnership.TransferLocalRef)
			{
				global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
				this.sender = sender;
			}

	        public EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs> OnDateChangedHandler;
			public void OnDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, global::Java.Util.Date date, int year, int month, int dayOfMonth, int hour, int minute, int second)
			{
				// Copying the delegate to a local first means a handler removed between the null
				// check and the call cannot cause a null invocation.
				var __h = OnDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.DateChangedEventArgs (edit, date, year, month, dayOfMonth, hour, minute, second));
			}

	        public EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs> OnMaxDateChangedHandler;
			public void OnMaxDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				var __h = OnMaxDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.MaxDateChangedEventArgs (edit, year, month, dayOfMonth));
			}

	        public EventHandler<global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs> OnMinDateChangedHandler;
			public void OnMinDateChanged (global::DevExpress.Xamarin.Android.Editors.DateEdit edit, int year, int month, int dayOfMonth)
			{
				var __h = OnMinDateChangedHandler;
				if (__h != null)
					__h (sender, new global::DevExpress.Xamarin.Android.Editors.DateEdit.MinDateChangedEventArgs (edit, year, month, dayOfMonth));
			}
		/// <summary>
		/// Returns true only when all three handler lists are null. For example, with just one
		/// MaxDateChanged handler left it returns false, so the Java listener stays installed.
		/// </summary>
		internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.DateEdit.IDateChangedListenerImplementor value)
		{
			return value.OnDateChangedHandler == null && value.OnMaxDateChangedHandler == null && value.OnMinDateChangedHandler == null;
		}
		}
	}
}
