/*
 * Renders a filterable ComboBoxEdit over Carrier objects and an AutoCompleteEdit over city names,
 * then drives both from the native side. Each native editor is the first child of its renderer's
 * view, and its list adapter is read from the "adapter" field. The combo box gets a filter text
 * and a selection through its native listeners. The auto-complete gets typed text, a chosen
 * suggestion and a submitted query, each echoed by a Forms event handler.
 */
using System;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using NativeAutoCompleteEdit = DevExpress.Xamarin.Android.Editors.AutoCompleteEdit;
using NativeComboBoxEdit = DevExpress.Xamarin.Android.Editors.ComboBoxEdit;
using NativeTextChangeReason = DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason;
using Platform = Xamarin.Forms.Platform.Android.Platform;
using SimpleComboBoxAdapter = DevExpress.Xamarin.Android.Editors.SimpleComboBoxAdapter;

namespace Example {
    static class ItemsEditors {
        /// <summary>
        /// DisplayMember "Name" makes the combo box show this property as each item's text.
        /// </summary>
        class Carrier {
            public string Name { get; set; }
        }

        public static void Show(Android.Content.Context context) {
            var carriers = new[] { new Carrier { Name = "Swift Post" }, new Carrier { Name = "Sea Freight" }, new Carrier { Name = "Parcel Plus" } };
            // SelectedIndex 1 preselects "Sea Freight".
            var comboBox = new ComboBoxEdit { LabelText = "Carrier", ItemsSource = carriers, DisplayMember = "Name", SelectedIndex = 1, IsFilterEnabled = true };
            var autoComplete = new AutoCompleteEdit { LabelText = "City", ItemsSource = new[] { "Berlin", "Bern", "Bergen" } };
            var page = new ContentPage { Content = new StackLayout { Children = { comboBox, autoComplete } } };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            var nativeCombo = (NativeComboBoxEdit)((ViewGroup)Platform.CreateRendererWithContext(comboBox, context).View).GetChildAt(0);
            var comboAdapter = JavaHeap.PeerOf<SimpleComboBoxAdapter>(nativeCombo, "adapter");
            Console.WriteLine($"ComboBoxEdit '{comboBox.LabelText}': native SelectedIndex={nativeCombo.SelectedIndex}, FilterEnabled={nativeCombo.FilterEnabled}, items {ItemTexts(comboAdapter)}");
            // The native filter listener gets "s". SearchText is then read back from the Forms
            // editor and applied to the adapter's filter by hand, so the next line prints the
            // filtered list.
            JavaHeap.PeerOf<NativeComboBoxEdit.IFilterTextChangedListener>(nativeCombo, "filterTextChangedListener").OnFilterTextChanged(nativeCombo, "s");
            ((IFilterable)comboAdapter).Filter.InvokeFilter(comboBox.SearchText);
            Console.WriteLine($"  native filter text '{comboBox.SearchText}': items {ItemTexts(comboAdapter)}");
            // Index 0 is passed as the native selection after filtering, and the Forms
            // SelectedIndex is printed to show what it became.
            JavaHeap.PeerOf<NativeComboBoxEdit.ISelectedItemChangedListener>(nativeCombo, "selectedItemChangedListener").OnSelectedItemChanged(nativeCombo, 0);
            Console.WriteLine($"  native selection of item 0: SelectedIndex={comboBox.SelectedIndex}");

            var nativeAuto = (NativeAutoCompleteEdit)((ViewGroup)Platform.CreateRendererWithContext(autoComplete, context).View).GetChildAt(0);
            var autoAdapter = JavaHeap.PeerOf<SimpleComboBoxAdapter>(nativeAuto, "adapter");
            Console.WriteLine($"AutoCompleteEdit '{autoComplete.LabelText}': suggestions {ItemTexts(autoAdapter)}");
            // The handlers are attached before the native calls below so that each forwarded event
            // is printed.
            autoComplete.TextChanged += (s, e) => Console.WriteLine($"  native typing: TextChanged ({e.Reason}), Text='{autoComplete.Text}'");
            autoComplete.SuggestionChosen += (s, e) => Console.WriteLine($"  native choice: SuggestionChosen '{e.SelectedItem}'");
            autoComplete.QuerySubmitted += (s, e) => Console.WriteLine($"  native submit: QuerySubmitted '{e.Text}', suggestion '{e.ChosenSuggestion}'");
            // The native text is set first so that the edit holds "Ber" when the text-changed
            // listener reports it as UserInput.
            nativeAuto.Text = "Ber";
            JavaHeap.PeerOf<NativeAutoCompleteEdit.ITextChangedListener>(nativeAuto, "textChangedListener").OnTextChanged(nativeAuto, new Java.Lang.String("Ber"), NativeTextChangeReason.UserInput);
            // Item 1 of the suggestion adapter serves both as the chosen suggestion and as the
            // suggestion sent with the submitted query.
            JavaHeap.PeerOf<NativeAutoCompleteEdit.ISuggestionChosenListener>(nativeAuto, "suggestionChosenListener").OnSuggestionChosen(nativeAuto, autoAdapter.GetItem(1));
            JavaHeap.PeerOf<NativeAutoCompleteEdit.IQuerySubmittedListener>(nativeAuto, "querySubmittedListener").OnQuerySubmitted(nativeAuto, new Java.Lang.String("Ber"), autoAdapter.GetItem(1));
        }

        /// <summary>
        /// Formats every adapter item as quoted text inside brackets, e.g. "['Berlin', 'Bern']"; an
        /// empty adapter gives "[]".
        /// </summary>
        static string ItemTexts(SimpleComboBoxAdapter adapter) {
            var texts = new string[adapter.Count];
            for(int i = 0; i < texts.Length; i++)
                texts[i] = "'" + adapter.GetTextFormatted(i) + "'";
            return "[" + string.Join(", ", texts) + "]";
        }
    }
}
