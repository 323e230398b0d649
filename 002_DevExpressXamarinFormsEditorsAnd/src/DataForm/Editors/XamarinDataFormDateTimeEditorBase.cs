/*
 * Shared base for date and time editor wrappers. It watches the forms editor for changes to the
 * one property a subclass names and reports the subclass's current value to the editor listener.
 * It also applies the display format whenever a display-text provider is set or the editor is
 * configured, and converts incoming values to milliseconds.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using Android.Views;
using Object = Java.Lang.Object;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    using global::Xamarin.Forms.Platform.Android;

    abstract class XamarinDataFormDateTimeEditorBase<TXFEditor, TEdtiorType> : XamarinDataFormEditorBase<TXFEditor,TEdtiorType>
        where TXFEditor : EditBase
        where TEdtiorType : View {

        DXDataFormDisplayTextProvider displayTextProvider;

        public override DXDataFormDisplayTextProvider DisplayTextProvider {
            get { return displayTextProvider; }
            set {
                // Reapplies the format only on an actual change, and only when both the provider
                // and the forms editor exist.
                if(displayTextProvider != value) {
                    displayTextProvider = value;
                    if(displayTextProvider != null && XFEditor != null)
                        ApplyFormatToEditor();
                }
            }
        }

        protected override void ConfigureEditor() {
            if(XFEditor == null)
                return;
           
            if(DisplayTextProvider!=null)
                ApplyFormatToEditor();

        }

        protected XamarinDataFormDateTimeEditorBase(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
            XFEditor.PropertyChanged += DateEditorOnPropertyChanged;
        }

        protected abstract void ApplyFormatToEditor();

        void DateEditorOnPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Other property changes are ignored, and nothing is reported while no listener is
            // attached.
            if(e.PropertyName == GetPropetyName() && EditorListener != null) {
                EditorListener.OnValueChanged(NativeView, GetCurrentValue());
            }
        }

        protected abstract string GetPropetyName();
        protected abstract Object GetCurrentValue();

        /// <summary>
        /// Returns milliseconds. Null gives the current time, text holding a long such as "1000"
        /// gives 1000, a Java date gives its Time, and anything else gives 0.
        /// </summary>
        protected long ParseValue(Object value) {
            if(value == null)
                return new Java.Util.Date().Time;
            long result;

            if(long.TryParse(value.ToString(), out result))
                return result;

            var dateValue = value as Java.Util.Date;
            if(dateValue != null)
                return dateValue.Time;

            return 0;
        }

        protected override void Dispose(bool disposing) {
            if(disposing) {
                // Detaches the constructor's change handler and drops the provider before the base
                // disposes the editor.
                XFEditor.PropertyChanged -= DateEditorOnPropertyChanged;
                displayTextProvider = null;
            }

            base.Dispose(disposing);
        }
    }
}
