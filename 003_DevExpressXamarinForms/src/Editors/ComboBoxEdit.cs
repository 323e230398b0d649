/*
 * Adds single selection and filtering to the shared drop-down item editor: a two-way SelectedIndex
 * starting at -1, a SearchText that only internal code can set, and filter settings. The drop-down
 * and drop-up icons are wired through OnIconChanged. Each one is given the binding context again
 * whenever it changes and reports inner edits through RaiseIconPropertyChanged, tagged with its
 * icon type. Whether an item passes the filter is decided in SendFilterItemEvent. It formats the
 * item with the shared ItemFormatter and matches that text against the typed constraint, using
 * FilterMode and FilterComparisonType.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class ComboBoxEdit : ItemsEditBase, IComboBoxEditController {
        static readonly BindableRegistrar<ComboBoxEdit> builder = BindableRegistrar.New<ComboBoxEdit>();
        public static readonly BindableProperty ValueMemberProperty = builder.Register(x => x.ValueMember).AsProperty();
        /// <summary>
        /// Starts at -1, which is outside any valid item index. The TwoWay default lets a selection
        /// made in the UI flow back to a bound source.
        /// </summary>
        public static readonly BindableProperty SelectedIndexProperty = builder.Register(x => x.SelectedIndex).WithDefaultValue(-1).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        /// <summary>
        /// Only code holding this internal key can write SearchText, so the public property has a
        /// getter only; its default is null.
        /// </summary>
        internal static readonly BindablePropertyKey SearchTextPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((ComboBoxEdit t) => t.SearchText, null);
        public static readonly BindableProperty SearchTextProperty = SearchTextPropertyKey.BindableProperty;
        /// <summary>
        /// Filtering is off by default. When it is on, the defaults are prefix matching with
        /// culture-aware, case-insensitive comparison.
        /// </summary>
        public static readonly BindableProperty IsFilterEnabledProperty = builder.Register(x => x.IsFilterEnabled).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty FilterModeProperty = builder.Register(x => x.FilterMode).WithDefaultValue(FilterMode.StartsWith).AsProperty();
        public static readonly BindableProperty FilterComparisonTypeProperty = builder.Register(x => x.FilterComparisonType).WithDefaultValue(StringComparison.CurrentCultureIgnoreCase).AsProperty();
        public static readonly BindableProperty IsDropDownIconVisibleProperty = builder.Register(x => x.IsDropDownIconVisible).WithDefaultValue(true).AsProperty();
        /// <summary>
        /// Each icon passes its own handler, so an edit inside this image is reported with the
        /// DropDown type.
        /// </summary>
        public static readonly BindableProperty DropDownIconProperty = builder.Create(t => t.DropDownIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnDropDownIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty DropUpIconProperty = builder.Create(t => t.DropUpIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnDropUpIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty DropDownIconColorProperty = builder.Register(x => x.DropDownIconColor).AsProperty();

        public string ValueMember {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }
        public int SelectedIndex {
            get { return (int)GetValue(SelectedIndexProperty); }
            set { SetValue(SelectedIndexProperty, value); }
        }
        public string SearchText {
            get { return (string)GetValue(SearchTextProperty); }
        }
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }
        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }
        public StringComparison FilterComparisonType {
            get { return (StringComparison)GetValue(FilterComparisonTypeProperty); }
            set { SetValue(FilterComparisonTypeProperty, value); }
        }
        public bool IsDropDownIconVisible {
            get { return (bool)GetValue(IsDropDownIconVisibleProperty); }
            set { SetValue(IsDropDownIconVisibleProperty, value); }
        }
        public ImageSource DropDownIcon {
            get { return (ImageSource)GetValue(DropDownIconProperty); }
            set { SetValue(DropDownIconProperty, value); }
        }
        public ImageSource DropUpIcon {
            get { return (ImageSource)GetValue(DropUpIconProperty); }
            set { SetValue(DropUpIconProperty, value); }
        }
        public Color DropDownIconColor {
            get { return (Color)GetValue(DropDownIconColorProperty); }
            set { SetValue(DropDownIconColorProperty, value); }
        }

        /// <summary>
        /// The base call runs first, so the icons receive the already updated BindingContext.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(DropDownIcon);
            SetInheritedContext(DropUpIcon);
        }
        void OnDropDownIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropDown, e.PropertyName);
        }
        void OnDropUpIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DropUp, e.PropertyName);
        }
        /// <summary>
        /// Returns true to keep an item. A null or empty constraint keeps every item before any
        /// formatting is done. Otherwise the item's text comes from ItemFormatter, so matching uses
        /// the same DisplayMember text the list shows. Example with the default settings and
        /// constraint "ap": "Apple" passes (prefix, case ignored) and "Grape" fails. Under
        /// Contains, "Grape" also passes; under EndsWith, neither passes.
        /// </summary>
        bool IComboBoxEditController.SendFilterItemEvent(object item, string constraint) {
            if(string.IsNullOrEmpty(constraint))
                return true;
            string text = ItemFormatter.Format(item);
            // Any mode other than EndsWith or Contains, including the default StartsWith, falls
            // through to prefix matching.
            switch(FilterMode) {
                case FilterMode.EndsWith:
                    return text.EndsWith(constraint, FilterComparisonType);
                case FilterMode.Contains:
                    // IndexOf returning 0 or more is a substring test that still honours
                    // FilterComparisonType.
                    return text.IndexOf(constraint, FilterComparisonType) >= 0;
                default:
                    return text.StartsWith(constraint, FilterComparisonType);
            }
        }
    }
}
