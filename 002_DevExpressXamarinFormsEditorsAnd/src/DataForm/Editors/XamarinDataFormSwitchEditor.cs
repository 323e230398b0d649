/*
 * Boolean editor wrapper around a forms switch, used for switch and checkbox fields. Toggles are
 * reported to the editor listener, and values are read from and written to IsToggled.
 */
using Android.Content;
using DevExpress.XamarinForms.DataForm;
using Android.Views;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormSwitchEditor : XamarinDataFormEditorBase<global::Xamarin.Forms.Switch, View> {

        public XamarinDataFormSwitchEditor(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
            XFEditor.Toggled += XFEditorOnToggled;
        }

        void XFEditorOnToggled(object sender, global::Xamarin.Forms.ToggledEventArgs e) {
            // Toggles made while no listener is attached are not reported.
            if(EditorListener != null) {
                EditorListener.OnValueChanged(NativeView, e.Value);
            }
        }

        protected override Object GetValue() {
            return XFEditor.IsToggled;
        }

        protected override void SetValue(Object newValue) {
            bool value;
            // Parses the value's text as true or false, ignoring case; null or any other text
            // turns the switch off.
            if(bool.TryParse(newValue?.ToString(), out value))
                XFEditor.IsToggled = value;
            else
                XFEditor.IsToggled = false;
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Detaches the handler added in the constructor.
                XFEditor.Toggled -= XFEditorOnToggled;
            }
            base.Dispose(disposing);
        }
    }
}
