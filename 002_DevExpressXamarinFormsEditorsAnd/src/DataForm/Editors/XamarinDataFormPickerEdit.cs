/*
 * Adapts a Xamarin.Forms ComboBoxEdit as a picker editor of the native data form, with the
 * selected index as the editor value. Index changes in the Forms control are passed to
 * EditorListener. Items come from a picker data provider, which is applied again each time the
 * editor gains focus. Incoming values are checked against the current item count.
 */
using System;
using System.Linq;
using System.ComponentModel;
using Android.Content;
using Android.Views;
using Android.Widget;
using Com.Devexpress.Editors.DataForm;
using Com.Devexpress.Editors.DataForm.Protocols;
using Com.Devexpress.Editors.Modules;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Internal;
using Java.Lang;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace DevExpress.XamarinForms.Editors.Android.DataForm.Editors {
    class XamarinDataFormPickerEdit : XamarinDataFormEditorBase<XamarinForms.Editors.ComboBoxEdit, DevExpress.Xamarin.Android.Editors.ComboBoxEdit>, IDXDataFormPickerItem {
        public override bool Active { get; set; }

        public XamarinDataFormPickerEdit(global::Android.Content.Context context, XamarinForms.DataForm.DataFormView dataForm, XamarinForms.DataForm.DataFormItem dataFormItem) : base(context, dataForm, dataFormItem) {
            ((BindableObject)XFEditor).PropertyChanged += XFEditor_PropertyChanged;
        }

        private void XFEditor_PropertyChanged(object sender, PropertyChangedEventArgs e) {
            // A selection made while active is reported first as a loss of focus, then as a value
            // change carrying the new index.
            if (e.PropertyName == "SelectedIndex" && EditorListener != null)
            {
                if (Active)
                { EditorListener.OnFocusChanged(NativeView, false); }
                EditorListener.OnValueChanged(NativeView, XFEditor.SelectedIndex);
            }
        }

        protected override void XFEditorOnFocused(object sender, FocusEventArgs e) {
            // On gaining focus the stored provider is applied again, so items are refreshed if the
            // provider reports an updated source.
            if (e.IsFocused)
            { SetPickerDataProvider(pickerProvider); }
            base.XFEditorOnFocused(sender, e);
        }

		IDXDataFormPickerDataProvider pickerProvider;

		protected override Java.Lang.Object GetValue() {
            // Reads the index from the native combo box; the int is converted to a Java object
            // implicitly.
            return NativeView.SelectedIndex;
        }

        protected override void SetValue(Java.Lang.Object value) {
            XFEditor.SelectedIndex = ParseNewIndexValue(value);
        }

        int ParseNewIndexValue(Java.Lang.Object value) {
            int newIndex;
            // Any value that is null, not an integer, or outside the current items becomes -1:
            // with two items, "1" gives 1, while "2" or "abc" gives -1.
            if (value == null || !int.TryParse(value.ToString(), out newIndex))
            { return -1; }
            if (XFEditor.CollectionWrapper == null || newIndex < 0 || newIndex >= XFEditor.CollectionWrapper.Count)
            { return -1; }
            return newIndex;
        }

        public void SetPickerDataProvider(IDXDataFormPickerDataProvider pickerProvider) {
            this.pickerProvider = pickerProvider;
			// ItemsSource is replaced only when the provider reports an updated source; a null
			// provider clears the items.
			if (pickerProvider != null)
			{
				if (pickerProvider.SourceUpdated())
				{ XFEditor.ItemsSource = CollectionHelper.UnwrapElements(pickerProvider.PickerDataSource); }
			}
			else
			{ XFEditor.ItemsSource = null; }
        }

        protected override void Dispose(bool disposing) {
            if (disposing)
            {
                ((BindableObject)XFEditor).PropertyChanged -= XFEditor_PropertyChanged;
            }
            base.Dispose(disposing);
        }
    }
}
