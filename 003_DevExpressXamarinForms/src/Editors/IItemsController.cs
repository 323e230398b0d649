/*
 * Internal base for item-list editor controllers; reports whether drop-down item padding was set.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    interface IItemsController : IEditController {
        bool IsDropDownItemPaddingSet();
    }
}
