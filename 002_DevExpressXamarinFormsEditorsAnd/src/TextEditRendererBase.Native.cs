/*
 * Relays text and selection changes from the native Android editor to the Forms element through
 * the controller. A text change writes the new text and then refreshes the display text from the
 * native control. A selection change writes the cursor position, selection start and selection
 * length, skipping each group while its pending flag is set.
 */
using System;
using DevExpress.Xamarin.Android.Editors;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android {
    partial class TextEditRendererBase<TEditElement, TEditControl, TController> {
        void IOnTextChangedListener.OnTextChanged(DevExpress.Xamarin.Android.Editors.TextEditBase edit, ICharSequence text) {
            Controller.SetValueFromRenderer(DevExpress.XamarinForms.Editors.TextEditBase.TextProperty, text?.ToString());
            SetDisplayTextFromNative();
        }

        void OnSelectionChanged(object sender, SelectionChangedEventArgs e) {
            // Start is the smaller end, so a backward selection from 7 to 3 gives start 3 and
            // length |3 - 7| = 4.
            var start = System.Math.Min(e.SelStart, e.SelEnd);
            // The flag is raised only around the writes below, and finally clears it even if a
            // write throws.
            isSelectionSettingFromNative = true;
            try {
                if(!cursorPositionChangePending)
                    Controller.SetValueFromRenderer(DevExpress.XamarinForms.Editors.TextEditBase.CursorPositionProperty, start);
                if(!selectionChangePending) {
                    Controller.SetValueFromRenderer(DevExpress.XamarinForms.Editors.TextEditBase.SelectionStartProperty, start);
                    Controller.SetValueFromRenderer(DevExpress.XamarinForms.Editors.TextEditBase.SelectionLengthProperty, System.Math.Abs(e.SelEnd - e.SelStart));
                }
            } finally {
                isSelectionSettingFromNative = false;
            }
        }
    }
}
