/*
 * Internal base controller by which an editor reports icon clicks and completion and asks whether
 * each icon has a click handler. Its events signal changes to icon click handlers or icon
 * properties. Clear clicks return a bool, unlike start, end and error clicks.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
	interface IEditController : IElementController
	{
		void SendStartIconClicked();
		void SendEndIconClicked();
		void SendErrorIconClicked();
		bool SendClearIconClicked();
		void SendCompleted();

		bool HasStartIconClickedHandler { get; }
		bool HasEndIconClickedHandler { get; }
		bool HasErrorIconClickedHandler { get; }
		bool HasClearIconClickedHandler { get; }

		event EventHandler<IconClickedEventArgs> IconClickedHandlerChanged;
		event EventHandler<IconPropertyChangedArgs> IconPropertyChanged;
	}
}
