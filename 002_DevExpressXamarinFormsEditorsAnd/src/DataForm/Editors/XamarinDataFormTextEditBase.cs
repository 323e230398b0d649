/*
 * Base for text-based editor wrappers. savedValue holds the latest value, fed by the data form
 * through Value and by the forms editor's Text changes, which are reported to the listener. Values
 * from the data form are shown only while the editor is inactive. They are written with the change
 * handler detached, so they do not echo back as user edits. Focus changes switch the display
 * between raw text while focused and formatted text otherwise.
 */
using System;
using System.ComponentModel;
using Android.Content;
using Android.Graphics;
using Android.Util;
using Android.Views.InputMethods;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using Android.Views;
using Object = Java.Lang.Object;
using Android.Widget;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    abstract class XamarinDataFormTextEditBase<TXFEditor> : XamarinDataFormEditorBase<TXFEditor, DevExpress.Xamarin.Android.Editors.TextEditBase>
        where TXFEditor : TextEditBase {

        protected Object savedValue;

        public override bool ReadOnly {
            get { return base.ReadOnly; }
            set {
                base.ReadOnly = value;
                if (XFEditor != null)
                    XFEditor.IsReadOnly = value;
            }
        }

        public override bool Active {
            get { return base.Active; }
            set {
                if(base.Active != value) {
                    base.Active = value;
                    UpdateState(Active);
                }
            }
        }

        public override Object Value {
            get { return GetValue(); }
            set { SetValue(value); }
        }

        public XamarinDataFormTextEditBase(Context context, DataFormView dataForm, DataFormItem dataFormItem) : base (context, dataForm, dataFormItem) {
            XFEditor.PropertyChanged += XFEditor_PropertyChanged;
        }

        protected virtual void ApplyWithoutNotification(bool useFormatted) {
            XFEditor.PropertyChanged -= XFEditor_PropertyChanged;
            // Null clears the text; otherwise useFormatted chooses between GetFormattedText and
            // plain ToString.
            XFEditor.Text = savedValue == null ? null : useFormatted ? GetFormattedText(savedValue) : savedValue.ToString();
            XFEditor.PropertyChanged += XFEditor_PropertyChanged;
        }

        protected override DevExpress.Xamarin.Android.Editors.TextEditBase GetNativeView() {
            // Uses the renderer's native control when the renderer is a TextEditRenderer, and
            // otherwise falls back to the base lookup.
            var textEditRenderer = renderer as TextEditRenderer;
            if(textEditRenderer != null)
                return textEditRenderer.Control;
            else
                return base.GetNativeView();
        }
        protected override Object GetValue() {
            // Returns the saved value as a string, but null while the editor's Text is null.
            if(XFEditor == null || XFEditor.Text == null)
                return null;

            return savedValue?.ToString();
        }

        protected override void SetValue(Object value) {
            if(XFEditor == null)
                return;
            savedValue = value;
            // While the editor is active, the new value is only stored, so the user's typing is
            // not overwritten.
            if(Active == true)
                return;
            ApplyWithoutNotification(true);
        }

        protected void XFEditor_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            if(e.PropertyName == "Text") {
                savedValue = XFEditor.Text;

                if(EditorListener != null)
                    EditorListener.OnValueChanged(NativeView, GetValue());
            }
        }

        protected virtual void UpdateState(bool isFocused) {
            // Focused shows raw text and unfocused shows formatted text: gaining focus passes
            // false as useFormatted.
            ApplyWithoutNotification(!isFocused);
        }
    }

}
