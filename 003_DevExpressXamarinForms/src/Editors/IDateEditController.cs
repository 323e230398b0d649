/*
 * Internal date editor controller that reports date icon clicks and whether a handler exists.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
	interface IDateEditController : IEditController
	{
		bool SendDateIconClicked();
		bool HasDateIconClickedHandler { get; }
    }
}
