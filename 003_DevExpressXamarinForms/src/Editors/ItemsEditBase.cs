/*
 * Holds the bindable settings shared by drop-down item editors: the item source, how items are
 * displayed, and the drop-down's colours, font and padding. Item data passes through two objects
 * created once per instance. Setting ItemsSource hands the new collection to CollectionWrapper,
 * and setting DisplayMember updates ItemFormatter and then raises ItemFormatterChanged. The
 * editor's theme style comes from the CreateDefaultThemeStyle override, and a typed reference to
 * it is cached on first access.
 */
using System;
using System.Collections;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Base of the editors with a drop-down item list. The renderer keeps the CollectionWrapper and
    /// the ItemFormatter it got first, so both stay the same objects for the editor's lifetime:
    /// a new ItemsSource reaches the list as a Reset of the wrapper, and a new DisplayMember as
    /// ItemFormatterChanged.
    /// </summary>
    public abstract class ItemsEditBase : EditBase, IItemsController {
        static readonly BindableRegistrar<ItemsEditBase> builder = BindableRegistrar.New<ItemsEditBase>();
        /// <summary>
        /// The callback assigns the new value, null included, to the same wrapper instance instead
        /// of replacing the wrapper; the old value is not used.
        /// </summary>
        public static readonly BindableProperty ItemsSourceProperty = builder.Register(x => x.ItemsSource).WhenChanged((e, o, n) => e.CollectionWrapper.Collection = n).AsProperty();
        /// <summary>
        /// Routed through OnDisplayMemberChanged so that the formatter is updated before any
        /// listener hears of the change.
        /// </summary>
        public static readonly BindableProperty DisplayMemberProperty = builder.Register(x => x.DisplayMember).WhenChanged((e, o, n) => e.OnDisplayMemberChanged(n)).AsProperty();
        public static readonly BindableProperty ItemTemplateProperty = builder.Register(x => x.ItemTemplate).AsProperty();
        public static readonly BindableProperty KeyboardProperty = builder.Register(x => x.Keyboard).WithDefaultValue(Keyboard.Default).AsProperty();
        /// <summary>
        /// TwoWay by default, so opening or closing the list in the UI is written back to a bound
        /// flag.
        /// </summary>
        public static readonly BindableProperty IsDropDownOpenProperty = builder.Register(x => x.IsDropDownOpen).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty KeepFocusOnItemSelectionProperty = builder.Register(x => x.KeepFocusOnItemSelection).AsProperty();
        public static readonly BindableProperty DropDownBackgroundColorProperty = builder.Register(x => x.DropDownBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = builder.Register(x => x.DropDownSelectedItemBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownItemTextColorProperty = builder.Register(x => x.DropDownItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = builder.Register(x => x.DropDownSelectedItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownItemFontSizeProperty = builder.Register(x => x.DropDownItemFontSize).AsProperty();
        public static readonly BindableProperty DropDownItemFontAttributesProperty = builder.Register(x => x.DropDownItemFontAttributes).AsProperty();
        public static readonly BindableProperty DropDownItemFontFamilyProperty = builder.Register(x => x.DropDownItemFontFamily).AsProperty();
        public static readonly BindableProperty DropDownItemPaddingProperty = builder.Register(x => x.DropDownItemPadding).AsProperty();

        /// <summary>
        /// Created together with the instance and get-only, so every reference taken to it stays
        /// valid when ItemsSource changes.
        /// </summary>
        internal CollectionWrapper CollectionWrapper { get; } = new CollectionWrapper();
        internal ItemFormatter ItemFormatter { get; } = new ItemFormatter();
        /// <summary>
        /// Raised with empty args after DisplayMember changes; handlers read ItemFormatter to get
        /// the new member.
        /// </summary>
        internal event EventHandler ItemFormatterChanged;

        public IEnumerable ItemsSource {
            get { return (IEnumerable)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        public bool IsDropDownOpen {
            get { return (bool)GetValue(IsDropDownOpenProperty); }
            set { SetValue(IsDropDownOpenProperty, value); }
        }
        public bool KeepFocusOnItemSelection {
            get { return (bool)GetValue(KeepFocusOnItemSelectionProperty); }
            set { SetValue(KeepFocusOnItemSelectionProperty, value); }
        }
        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }
        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }
        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }
        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double DropDownItemFontSize {
            get { return (double)GetValue(DropDownItemFontSizeProperty); }
            set { SetValue(DropDownItemFontSizeProperty, value); }
        }
        public FontAttributes DropDownItemFontAttributes {
            get { return (FontAttributes)GetValue(DropDownItemFontAttributesProperty); }
            set { SetValue(DropDownItemFontAttributesProperty, value); }
        }
        public string DropDownItemFontFamily {
            get { return (string)GetValue(DropDownItemFontFamilyProperty); }
            set { SetValue(DropDownItemFontFamilyProperty, value); }
        }
        public Thickness DropDownItemPadding {
            get { return (Thickness)GetValue(DropDownItemPaddingProperty); }
            set { SetValue(DropDownItemPaddingProperty, value); }
        }

        /// <summary>
        /// Backing field for the typed style; it stays null until the first read.
        /// </summary>
        ItemsEditBaseStyle defaultThemeStyle;
        internal ItemsEditBaseStyle DefaultThemeStyle {
            // On first read, base.DefaultThemeStyle is cast once and cached; later reads return
            // the cached object. The override below builds an ItemsEditBaseStyle, which is the
            // type this cast expects.
            get { return defaultThemeStyle ?? (defaultThemeStyle = (ItemsEditBaseStyle)base.DefaultThemeStyle); }
        }
        /// <summary>
        /// Builds this editor's style and passes the instance so the style is tied to it.
        /// </summary>
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new ItemsEditBaseStyle(this);
        }

        /// <summary>
        /// The formatter is updated before the event is raised, so a handler that re-reads
        /// ItemFormatter already sees the new member, null included.
        /// </summary>
        void OnDisplayMemberChanged(string displayMember) {
            ItemFormatter.DisplayMember = displayMember;
            ItemFormatterChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Uses IsSet instead of comparing values, so an explicit Thickness of zero counts as set
        /// while the unset default does not.
        /// </summary>
        bool IItemsController.IsDropDownItemPaddingSet() {
            return IsSet(DropDownItemPaddingProperty);
        }
    }
}
