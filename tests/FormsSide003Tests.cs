/*
 * Checks two element-level behaviours without any renderer: a theme swap on a page reaching a
 * registered theme-changed handler with the new affix colour, and a ComboBoxEdit keeping one
 * collection wrapper across an ItemsSource change. Each test calls Forms.Init in the constructor,
 * because xUnit creates a new instance of the class for every test.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using DevExpress.XamarinForms.Core.Themes;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xunit;

// Xamarin.Forms gathers its XAML namespace table on the first parse without a lock, so two test
// classes loading XAML at once can leave it broken for the whole run.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests {
    public class FormsSide003Tests {
        public FormsSide003Tests() {
            Forms.Init(new Android.Content.Context(), null);
        }

        /// <summary>
        /// Records the affix colour that the edit's theme style reports at the moment the theme
        /// manager calls back, so the test can tell whether the new dictionary was already applied
        /// when handlers run.
        /// </summary>
        class ThemeHandler : IThemeChangingHandler {
            public Color SeenAffixColor;
            public TextEdit Edit;
            public void OnThemeChanged() {
                SeenAffixColor = Edit.DefaultThemeStyle.ActualAffixColor;
            }
        }

        [Fact]
        public void ThemeSwitchReachesThemeChangedHandlersWithTheNewColours() {
            var edit = new TextEdit();
            var page = new ContentPage { Content = edit };
            page.Resources.MergedDictionaries.Add(new LightTheme());
            var handler = new ThemeHandler { Edit = edit };
            ThemeManager.AddThemeChangedHandler(handler);
            // Clearing and then adding leaves the dark theme as the only merged dictionary, so the
            // handler is expected to see the dark colour rather than the light one.
            page.Resources.MergedDictionaries.Clear();
            page.Resources.MergedDictionaries.Add(new DarkTheme());
            Assert.Equal(Color.FromHex("#B0FFFFFF"), handler.SeenAffixColor);
        }

        class Item {
            public string Name { get; set; }
        }

        [Fact]
        public void NewItemsSourceAndDisplayMemberReachTheSameWrapperAndFormatter() {
            var edit = new ComboBoxEdit { ItemsSource = new[] { "a" } };
            var wrapper = edit.CollectionWrapper;
            var actions = new List<NotifyCollectionChangedAction>();
            // The wrapper taken before the source swap is the one subscribed. The recorded actions
            // therefore show what that same object announces: a Reset for the new source, then an
            // Add for the appended item.
            wrapper.CollectionChanged += (s, e) => actions.Add(e.Action);
            int formatterChanges = 0;
            edit.ItemFormatterChanged += (s, e) => formatterChanges++;
            var items = new ObservableCollection<Item> { new Item { Name = "x" } };
            edit.ItemsSource = items;
            items.Add(new Item { Name = "y" });
            // Both the source swap and this DisplayMember change happen before the check, and the
            // formatter count must still be one. The formatter then turns wrapper[1] into its
            // Name, "y".
            edit.DisplayMember = nameof(Item.Name);
            Assert.Same(wrapper, edit.CollectionWrapper);
            Assert.Equal(new[] { NotifyCollectionChangedAction.Reset, NotifyCollectionChangedAction.Add }, actions);
            Assert.Equal(1, wrapper.IndexOf(items[1]));
            Assert.Equal(1, formatterChanges);
            Assert.Equal("y", edit.ItemFormatter.Format(wrapper[1]));
        }
    }
}
