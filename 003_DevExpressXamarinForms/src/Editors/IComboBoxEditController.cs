/*
 * Internal combo box controller; SendFilterItemEvent reports whether an item passes a filter
 * constraint.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors
{
	interface IComboBoxEditController : IItemsController
	{
		bool SendFilterItemEvent(object item, string constraint);
    }
}
