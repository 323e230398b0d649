/*
 * Internal controller through which an auto-complete editor reports text changes with a reason,
 * chosen suggestions and submitted queries.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
	interface IAutoCompleteEditController : IItemsController
	{
		void SendTextChanged(AutoCompleteEditTextChangeReason reason);
		void SendSuggestionChosen();
		void SendQuerySubmited();
    }
}
