/*
 * Theme style for SimpleButton that stores colors for background, text, icon and border as
 * bindable properties, several with pressed or disabled variants. Unlike the editor styles, it
 * derives from Element directly and keeps its own Owner and Pick. The Actual getters give
 * consumers resolved values. A color set explicitly on the button wins, and the theme color is the
 * fallback. Border thickness, corner radius, font, icon indent, padding and shadow are read from
 * the button only.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class SimpleButtonStyle : Element {
        static readonly BindableRegistrar<SimpleButtonStyle> registrar = BindableRegistrar.New<SimpleButtonStyle>();
        public static readonly BindableProperty BackgroundColorProperty = registrar.Create(it => it.BackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = registrar.Create(it => it.DisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty TextColorProperty = registrar.Create(it => it.TextColor).AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = registrar.Create(it => it.PressedTextColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = registrar.Create(it => it.DisabledTextColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = registrar.Create(it => it.IconColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = registrar.Create(it => it.BorderColor).AsProperty();
        public static readonly BindableProperty PressedBorderColorProperty = registrar.Create(it => it.PressedBorderColor).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = registrar.Create(it => it.DisabledBorderColor).AsProperty();

        /// <summary>
        /// Parent is set to the button so this style joins the button's element tree, and
        /// ThemeManager.Initialize runs only after Owner and Parent are both assigned.
        /// </summary>
        public SimpleButtonStyle(SimpleButton owner) {
            Owner = owner;
            Parent = owner;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// The button whose explicitly set values take precedence in every Pick call.
        /// </summary>
        protected SimpleButton Owner { get; }

        public Color BackgroundColor {
            get { return (Color)GetValue(BackgroundColorProperty); }
            set { SetValue(BackgroundColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color PressedTextColor {
            get { return (Color)GetValue(PressedTextColorProperty); }
            set { SetValue(PressedTextColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }
        public Color PressedBorderColor {
            get { return (Color)GetValue(PressedBorderColorProperty); }
            set { SetValue(PressedBorderColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }

        /// <summary>
        /// Uses VisualElement.BackgroundColorProperty, the button's ordinary BackgroundColor,
        /// rather than a SimpleButton-specific property; the disabled background uses
        /// SimpleButton's own property.
        /// </summary>
        public Color ActualBackgroundColor { get { return Pick(VisualElement.BackgroundColorProperty, BackgroundColor); } }
        public Color ActualDisabledBackgroundColor { get { return Pick(SimpleButton.DisabledBackgroundColorProperty, DisabledBackgroundColor); } }
        public Color ActualTextColor { get { return Pick(SimpleButton.TextColorProperty, TextColor); } }
        public Color ActualPressedTextColor { get { return Pick(SimpleButton.PressedTextColorProperty, PressedTextColor); } }
        public Color ActualDisabledTextColor { get { return Pick(SimpleButton.DisabledTextColorProperty, DisabledTextColor); } }
        public Color ActualIconColor { get { return Pick(SimpleButton.IconColorProperty, IconColor); } }
        public Color ActualBorderColor { get { return Pick(SimpleButton.BorderColorProperty, BorderColor); } }
        public Color ActualPressedBorderColor { get { return Pick(SimpleButton.PressedBorderColorProperty, PressedBorderColor); } }
        public Color ActualDisabledBorderColor { get { return Pick(SimpleButton.DisabledBorderColorProperty, DisabledBorderColor); } }
        /// <summary>
        /// These values bypass the theme and always mirror the owner.
        /// </summary>
        public double ActualBorderThickness { get { return Owner.BorderThickness; } }
        public CornerRadius ActualCornerRadius { get { return Owner.CornerRadius; } }
        public string ActualFontFamily { get { return Owner.FontFamily; } }
        public double ActualFontSize { get { return Owner.FontSize; } }
        public double ActualIconIndent { get { return Owner.IconIndent; } }
        public Thickness ActualPadding { get { return Owner.Padding; } }
        public bool ActualShowShadow { get { return Owner.ShowShadow; } }

        /// <summary>
        /// IsSet decides: the owner's value if ownerProperty was set on the button, otherwise
        /// themeValue. Example: with button.TextColor red and this style's TextColor blue,
        /// ActualTextColor is red; after button.ClearValue(SimpleButton.TextColorProperty) it is
        /// blue again.
        /// </summary>
        Color Pick(BindableProperty ownerProperty, Color themeValue) {
            return Owner.IsSet(ownerProperty) ? (Color)Owner.GetValue(ownerProperty) : themeValue;
        }
    }
}
