/*
 * Drives the Android renderers of the combo box and auto-complete editors. Each test builds an
 * element, renders it through Platform.CreateRendererWithContext, and reaches the native control's
 * adapter, formatter and listeners by field name through JavaHeap.PeerOf. Calling those listeners
 * directly simulates native input, and the assertions check that the element follows. Other
 * assertions check that element changes made after rendering show up on the native control.
 */
using System.Collections.Generic;
using Android.Runtime;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using NativeComboBoxEdit = DevExpress.Xamarin.Android.Editors.ComboBoxEdit;
using NativeAutoCompleteEdit = DevExpress.Xamarin.Android.Editors.AutoCompleteEdit;

namespace Tests {
    public class ItemsEditorsRendererTests {
        /// <summary>
        /// One context is shared by Forms.Init and by every renderer the class creates.
        /// </summary>
        readonly Android.Content.Context context = new Android.Content.Context();

        public ItemsEditorsRendererTests() {
            Forms.Init(context, null);
        }

        class City {
            public string Name { get; set; }
        }

        /// <summary>
        /// Three items whose Name values are checked by index: index 1 is "Bern" and index 2 is
        /// "Oslo". Two of the names start with "Be", which the filter test relies on.
        /// </summary>
        static readonly City[] Cities = { new City { Name = "Berlin" }, new City { Name = "Bern" }, new City { Name = "Oslo" } };

        /// <summary>
        /// The element is placed on a page with the light theme merged before its renderer is
        /// created, so theme resources are in scope while the native control is set up.
        /// </summary>
        TRenderer Render<TRenderer>(View element) {
            var page = new ContentPage { Content = element };
            page.Resources.MergedDictionaries.Add(new LightTheme());
            return (TRenderer)Platform.CreateRendererWithContext(element, context);
        }

        [Fact]
        public void ComboBoxShowsItemsThroughTheAdapterWithDisplayMember() {
            var edit = new ComboBoxEdit { ItemsSource = Cities, DisplayMember = "Name" };
            var native = Render<ComboBoxEditRenderer>(edit).Control;
            // GetTextFormatted(1) returning "Bern" shows that the adapter applies DisplayMember
            // "Name" to Cities[1] rather than using the object's own text.
            var adapter = JavaHeap.PeerOf<ItemSourceAdapter>(native, "adapter");
            Assert.Equal(3, adapter.Count);
            Assert.Equal("Bern", adapter.GetTextFormatted(1).ToString());
            var formatter = JavaHeap.PeerOf<NativeComboBoxEdit.IFormatter>(native, "formatter");
            Assert.Equal("Oslo", formatter.Format(adapter.GetItem(2)));

            // A template set after rendering must still reach the native adapter, and a non-null
            // ItemTextTint is what the test reads as the sign that it did.
            edit.ItemTemplate = new DataTemplate(typeof(Label));
            Assert.NotNull(JavaHeap.PeerOf<ItemSourceAdapter>(native, "adapter").ItemTextTint);
        }

        [Fact]
        public void ComboBoxSelectedIndexGoesBothWays() {
            var edit = new ComboBoxEdit { ItemsSource = Cities, DisplayMember = "Name" };
            var native = Render<ComboBoxEditRenderer>(edit).Control;
            edit.SelectedIndex = 2;
            Assert.Equal(2, native.SelectedIndex);
            // Invoking the native selected-item listener with index 1 models a user pick, and the
            // element's SelectedIndex must follow, completing the two-way path.
            JavaHeap.PeerOf<NativeComboBoxEdit.ISelectedItemChangedListener>(native, "selectedItemChangedListener").OnSelectedItemChanged(native, 1);
            Assert.Equal(1, edit.SelectedIndex);
        }

        [Fact]
        public void ComboBoxFilterNarrowsItemsByTypedText() {
            var edit = new ComboBoxEdit { ItemsSource = Cities, DisplayMember = "Name", IsFilterEnabled = true };
            var native = Render<ComboBoxEditRenderer>(edit).Control;
            Assert.True(native.FilterEnabled);
            // The filter text arrives through the native listener and is read back from
            // edit.SearchText for the filter run. "be" keeps "Berlin" and "Bern", both with a
            // capital B, and drops "Oslo", so matching here ignores case and Count falls to 2.
            JavaHeap.PeerOf<NativeComboBoxEdit.IFilterTextChangedListener>(native, "filterTextChangedListener").OnFilterTextChanged(native, "be");
            var adapter = JavaHeap.PeerOf<ItemSourceAdapter>(native, "adapter");
            adapter.Filter.InvokeFilter(edit.SearchText);
            Assert.Equal(new[] { "Berlin", "Bern" }, new[] { adapter.GetTextFormatted(0).ToString(), adapter.GetTextFormatted(1).ToString() });
            Assert.Equal(2, adapter.Count);
        }

        [Fact]
        public void AutoCompleteTypedTextRaisesTextChangedAsUserInput() {
            var edit = new AutoCompleteEdit();
            var native = Render<AutoCompleteEditRenderer>(edit).Control;
            // The renderer is expected to give the native editor the Search IME action.
            Assert.Equal(Android.Views.InputMethods.ImeAction.Search, native.ImeActionOptions);
            var reasons = new List<AutoCompleteEditTextChangeReason>();
            edit.TextChanged += (s, e) => reasons.Add(e.Reason);
            // The native text is set before the listener fires, so the element reads the same
            // value the listener reports. The UserInput reason must reach TextChanged unchanged.
            native.Text = "Ber";
            JavaHeap.PeerOf<NativeAutoCompleteEdit.ITextChangedListener>(native, "textChangedListener").OnTextChanged(native, new Java.Lang.String("Ber"), DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.UserInput);
            Assert.Equal("Ber", edit.Text);
            Assert.Equal(new[] { AutoCompleteEditTextChangeReason.UserInput }, reasons);
        }

        [Fact]
        public void AutoCompleteItemsSourceReachesSuggestionsAndChoiceAndSubmitRaiseEvents() {
            var edit = new AutoCompleteEdit { DisplayMember = "Name" };
            var native = Render<AutoCompleteEditRenderer>(edit).Control;
            // The adapter is fetched before ItemsSource is set, so the count of 3 shows that the
            // later source change updates this same adapter.
            var adapter = JavaHeap.PeerOf<AutoCompleteItemsSourceAdapter>(native, "adapter");
            edit.ItemsSource = Cities;
            Assert.Equal(3, adapter.Count);
            Assert.Equal("Oslo", adapter.GetTextFormatted(2).ToString());
            object chosen = null;
            AutoCompleteEditQuerySubmittedEventArgs submitted = null;
            edit.SuggestionChosen += (s, e) => chosen = e.SelectedItem;
            edit.QuerySubmitted += (s, e) => submitted = e;
            // The chosen suggestion is the adapter's item at index 1, and the event must hand back
            // the very Cities[1] object, which Assert.Same checks.
            JavaHeap.PeerOf<NativeAutoCompleteEdit.ISuggestionChosenListener>(native, "suggestionChosenListener").OnSuggestionChosen(native, adapter.GetItem(1));
            Assert.Same(Cities[1], chosen);
            native.Text = "Bern";
            var textChanged = JavaHeap.PeerOf<NativeAutoCompleteEdit.ITextChangedListener>(native, "textChangedListener");
            textChanged.OnTextChanged(native, new Java.Lang.String("Bern"), DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.SuggestionChosen);
            JavaHeap.PeerOf<NativeAutoCompleteEdit.IQuerySubmittedListener>(native, "querySubmittedListener").OnQuerySubmitted(native, new Java.Lang.String("Bern"), adapter.GetItem(1));
            Assert.Equal("Bern", submitted.Text);
            Assert.Same(Cities[1], submitted.ChosenSuggestion);
            // A programmatic text change after the submit is expected to reset the element's
            // ChosenSuggestion to null.
            textChanged.OnTextChanged(native, new Java.Lang.String("Oslo"), DevExpress.Xamarin.Android.Editors.AutoCompleteTextChangeReason.ProgrammaticChange);
            Assert.Null(edit.ChosenSuggestion);
        }
    }
}
