/*
 * Declares a Java-bound popup controller with a read-only flag that reports whether the popup is
 * showing, plus an argument-less void updatePopup call.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.Utils.Popupmanagers {

	[global::Android.Runtime.Register ("com/devexpress/editors/utils/popupmanagers/PopupPresenter", "", "Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenterInvoker")]
	public interface IPopupPresenter : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The getter binds to isPopupShowing with signature "()Z" and returns a Java boolean.
		/// </summary>
		bool IsPopupShowing {
			[Register ("isPopupShowing", "()Z", "GetIsPopupShowingHandler:Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenterInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		[Register ("updatePopup", "()V", "GetUpdatePopupHandler:Com.Devexpress.Editors.Utils.Popupmanagers.IPopupPresenterInvoker, DevExpress.Xamarin.Android.Editors")]
		void UpdatePopup ();

	}

}
