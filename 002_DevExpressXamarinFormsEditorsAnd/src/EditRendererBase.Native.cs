/*
 * Copies state from the native Android edit control back to the Forms element through the
 * controller: the formatted display text and the focus flag.
 */
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    partial class EditRendererBase<TEditElement, TEditControl, TController> {
        protected void SetDisplayTextFromNative() {
            // A null formatted display text is passed on as null.
            Controller.SetValueFromRenderer(EditBase.DisplayTextPropertyKey, Control.DisplayTextFormatted?.ToString());
        }

        protected virtual void HandleFocusChange(bool hasFocus) {
            Controller.SetValueFromRenderer(VisualElement.IsFocusedPropertyKey, hasFocus);
        }
    }
}
