/*
 * Holds the theme colors shared by all editors and resolves every value an editor renders with.
 * Color properties follow one rule: a value set on the owning EditBase wins, and otherwise the
 * matching theme color stored here is used. Background colors add a second choice between filled
 * and outlined theme colors, driven by the owner's BoxMode. Sizes, spacing, alignment and layout
 * options come straight from the owner, with no theme fallback. Subclasses such as DateEditStyle
 * and TextEditBaseStyle inherit this rule and the protected Pick helper.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class EditBaseStyle : Element {
        /// <summary>
        /// Static, so the registrar exists before the property fields below that are created
        /// through it.
        /// </summary>
        static readonly BindableRegistrar<EditBaseStyle> registrar = BindableRegistrar.New<EditBaseStyle>();
        /// <summary>
        /// Background comes in filled and outlined variants because ActualBackgroundColor and
        /// ActualDisabledBackgroundColor choose between them by BoxMode.
        /// </summary>
        public static readonly BindableProperty FilledBackgroundColorProperty = registrar.Create(it => it.FilledBackgroundColor).AsProperty();
        public static readonly BindableProperty OutlinedBackgroundColorProperty = registrar.Create(it => it.OutlinedBackgroundColor).AsProperty();
        public static readonly BindableProperty TextColorProperty = registrar.Create(it => it.TextColor).AsProperty();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(it => it.IconColor).AsProperty();
        public static readonly BindableProperty PlaceholderColorProperty = registrar.Create(it => it.PlaceholderColor).AsProperty();
        public static readonly BindableProperty HelpTextColorProperty = registrar.Create(it => it.HelpTextColor).AsProperty();
        public static readonly BindableProperty ErrorColorProperty = registrar.Create(it => it.ErrorColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(it => it.BorderColor).AsProperty();
        public static readonly BindableProperty FocusedLabelColorProperty = registrar.Create(it => it.FocusedLabelColor).AsProperty();
        public static readonly BindableProperty FocusedBorderColorProperty = registrar.Create(it => it.FocusedBorderColor).AsProperty();
        public static readonly BindableProperty DisabledFilledBackgroundColorProperty = registrar.Create(it => it.DisabledFilledBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledOutlinedBackgroundColorProperty = registrar.Create(it => it.DisabledOutlinedBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(it => it.DisabledTextColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(it => it.DisabledLabelColor).AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = registrar.Create(it => it.DisabledIconColor).AsProperty();
        public static readonly BindableProperty DisabledHelpTextColorProperty = registrar.Create(it => it.DisabledHelpTextColor).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = registrar.Create(it => it.DisabledBorderColor).AsProperty();

        /// <summary>
        /// Owner and Parent are both set before ThemeManager.Initialize, so the style is attached
        /// to its editor's element tree before theme initialization runs. Subclass constructors
        /// pass their specific editor here.
        /// </summary>
        public EditBaseStyle(EditBase owner) {
            Owner = owner;
            Parent = owner;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// Protected and get-only: subclasses can read the editor to resolve their own values, but
        /// a style is bound to one editor for life.
        /// </summary>
        protected EditBase Owner { get; }

        public Color FilledBackgroundColor {
            get { return (Color)GetValue(FilledBackgroundColorProperty); }
            set { SetValue(FilledBackgroundColorProperty, value); }
        }
        public Color OutlinedBackgroundColor {
            get { return (Color)GetValue(OutlinedBackgroundColorProperty); }
            set { SetValue(OutlinedBackgroundColorProperty, value); }
        }
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color PlaceholderColor {
            get { return (Color)GetValue(PlaceholderColorProperty); }
            set { SetValue(PlaceholderColorProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color FocusedLabelColor {
            get { return (Color)GetValue(FocusedLabelColorProperty); }
            set { SetValue(FocusedLabelColorProperty, value); }
        }
        public Color FocusedBorderColor {
            get { return (Color)GetValue(FocusedBorderColorProperty); }
            set { SetValue(FocusedBorderColorProperty, value); }
        }
        public Color DisabledFilledBackgroundColor {
            get { return (Color)GetValue(DisabledFilledBackgroundColorProperty); }
            set { SetValue(DisabledFilledBackgroundColorProperty, value); }
        }
        public Color DisabledOutlinedBackgroundColor {
            get { return (Color)GetValue(DisabledOutlinedBackgroundColorProperty); }
            set { SetValue(DisabledOutlinedBackgroundColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public Color DisabledHelpTextColor {
            get { return (Color)GetValue(DisabledHelpTextColorProperty); }
            set { SetValue(DisabledHelpTextColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }

        /// <summary>
        /// Unlike the Pick-based colors, the override here is the editor's general BackgroundColor
        /// from VisualElement, not an EditBase-specific property.
        /// </summary>
        public Color ActualBackgroundColor {
            get {
                // Checked first, so a BackgroundColor set on the editor beats both theme colors
                // regardless of BoxMode.
                if(Owner.IsSet(VisualElement.BackgroundColorProperty))
                    return Owner.BackgroundColor;
                // Any BoxMode other than Filled takes the outlined theme color. For example, an
                // editor with no BackgroundColor set and BoxMode.Filled returns
                // FilledBackgroundColor.
                return Owner.BoxMode == BoxMode.Filled ? FilledBackgroundColor : OutlinedBackgroundColor;
            }
        }
        /// <summary>
        /// Same two-step choice as ActualBackgroundColor, but the override is
        /// EditBase.DisabledBackgroundColorProperty and the fallbacks are the disabled theme
        /// colors.
        /// </summary>
        public Color ActualDisabledBackgroundColor {
            get {
                if(Owner.IsSet(EditBase.DisabledBackgroundColorProperty))
                    return Owner.DisabledBackgroundColor;
                return Owner.BoxMode == BoxMode.Filled ? DisabledFilledBackgroundColor : DisabledOutlinedBackgroundColor;
            }
        }
        /// <summary>
        /// Every Actual color below pairs an EditBase property with the theme color of the same
        /// meaning. Renaming or adding one requires matching both sides, or the editor's own value
        /// is never consulted.
        /// </summary>
        public Color ActualTextColor { get { return Pick(EditBase.TextColorProperty, TextColor); } }
        public Color ActualLabelColor { get { return Pick(EditBase.LabelColorProperty, LabelColor); } }
        public Color ActualIconColor { get { return Pick(EditBase.IconColorProperty, IconColor); } }
        public Color ActualPlaceholderColor { get { return Pick(EditBase.PlaceholderColorProperty, PlaceholderColor); } }
        public Color ActualHelpTextColor { get { return Pick(EditBase.HelpTextColorProperty, HelpTextColor); } }
        public Color ActualErrorColor { get { return Pick(EditBase.ErrorColorProperty, ErrorColor); } }
        public Color ActualBorderColor { get { return Pick(EditBase.BorderColorProperty, BorderColor); } }
        public Color ActualFocusedLabelColor { get { return Pick(EditBase.FocusedLabelColorProperty, FocusedLabelColor); } }
        public Color ActualFocusedBorderColor { get { return Pick(EditBase.FocusedBorderColorProperty, FocusedBorderColor); } }
        public Color ActualDisabledTextColor { get { return Pick(EditBase.DisabledTextColorProperty, DisabledTextColor); } }
        public Color ActualDisabledLabelColor { get { return Pick(EditBase.DisabledLabelColorProperty, DisabledLabelColor); } }
        public Color ActualDisabledIconColor { get { return Pick(EditBase.DisabledIconColorProperty, DisabledIconColor); } }
        public Color ActualDisabledHelpTextColor { get { return Pick(EditBase.DisabledHelpTextColorProperty, DisabledHelpTextColor); } }
        public Color ActualDisabledBorderColor { get { return Pick(EditBase.DisabledBorderColorProperty, DisabledBorderColor); } }

        /// <summary>
        /// These values have no theme counterpart in this class and are read from the owner each
        /// time, so themes cannot change them through this style.
        /// </summary>
        public double ActualBorderThickness { get { return Owner.BorderThickness; } }
        public double ActualFocusedBorderThickness { get { return Owner.FocusedBorderThickness; } }
        public double ActualDisabledBorderThickness { get { return Owner.DisabledBorderThickness; } }
        public CornerRadius ActualCornerRadius { get { return Owner.CornerRadius; } }
        public double ActualBoxMinHeight { get { return Owner.BoxMinHeight; } }
        public Thickness ActualBoxPadding { get { return Owner.BoxPadding; } }
        public double ActualIconIndent { get { return Owner.IconIndent; } }
        public double ActualIconSpacing { get { return Owner.IconSpacing; } }
        public double ActualBottomTextTopIndent { get { return Owner.BottomTextTopIndent; } }
        public double ActualTextFontSize { get { return Owner.TextFontSize; } }
        public double ActualLabelFontSize { get { return Owner.LabelFontSize; } }
        public double ActualBottomTextFontSize { get { return Owner.BottomTextFontSize; } }
        /// <summary>
        /// Clear icon visibility, text alignment and layout options are passed through as well, so
        /// all rendering values can be read from the style in one place.
        /// </summary>
        public IconVisibility ActualClearIconVisibility { get { return Owner.ClearIconVisibility; } }
        public TextAlignment ActualTextHorizontalAlignment { get { return Owner.TextHorizontalAlignment; } }
        public LayoutOptions ActualHorizontalOptions { get { return Owner.HorizontalOptions; } }
        public LayoutOptions ActualVerticalOptions { get { return Owner.VerticalOptions; } }

        /// <summary>
        /// IsSet reports an explicit value on the editor even if it equals the property default, so
        /// setting a color to its default still overrides the theme. The cast assumes ownerProperty
        /// holds a Color; passing a non-color property would throw InvalidCastException.
        /// </summary>
        protected Color Pick(BindableProperty ownerProperty, Color themeValue) {
            return Owner.IsSet(ownerProperty) ? (Color)Owner.GetValue(ownerProperty) : themeValue;
        }
    }
}
