/*
 * Provides the abstract base for editor views: each label, help, error, placeholder, icon, box,
 * font, color, border and command setting is stored as a bindable property, and the editor talks
 * to its consumer through IEditController. A holder of the IEditController interface can ask
 * whether each icon has a click handler, and it can listen for changes in that answer and in the
 * icons' own properties. It reports icon clicks and completion back through the Send* methods.
 * Each Send* method raises the matching .NET event first and then runs the matching command if
 * that command can execute. Each icon ImageSource is watched for property changes and is given the
 * editor's binding context, both when it is assigned and whenever that context changes.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// Derived editors supply their default theme style through CreateDefaultThemeStyle and may
    /// override FinishEdit. The members shown here hold presentation settings plus the event and
    /// command plumbing shared by the icons, the gestures and completion; they keep no edit value
    /// of their own.
    /// </summary>
    public abstract class EditBase : DXStyledView<StylesCore>, IEditController {
        /// <summary>
        /// Fluent registrar for the properties that need an explicit default or a change callback,
        /// such as ReturnType and the four icon sources. The other properties are created through
        /// BindingUtils with a property-access lambda and a default value.
        /// </summary>
        static readonly BindableRegistrar<EditBase> builder = BindableRegistrar.New<EditBase>();
        /// <summary>
        /// Read-only property whose key is internal. Only code in this assembly can write
        /// DisplayText, and it does so by passing this key to SetValue.
        /// </summary>
        internal static readonly BindablePropertyKey DisplayTextPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((EditBase t) => t.DisplayText, null);
        /// <summary>
        /// Public handle used to read and bind DisplayText. Calling SetValue with it throws because
        /// the property is read-only, so writers must use DisplayTextPropertyKey instead.
        /// </summary>
        public static readonly BindableProperty DisplayTextProperty = DisplayTextPropertyKey.BindableProperty;
        /// <summary>
        /// AllowAnimation, IsLabelFloating and the three icon visibility flags below default to
        /// true. HasError and ReserveBottomTextLine default to false.
        /// </summary>
        public static readonly BindableProperty AllowAnimationProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.AllowAnimation, true);
        public static readonly BindableProperty HasErrorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.HasError, false);
        public static readonly BindableProperty IsLabelFloatingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsLabelFloating, true);
        public static readonly BindableProperty IsStartIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsStartIconVisible, true);
        public static readonly BindableProperty IsEndIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsEndIconVisible, true);
        public static readonly BindableProperty IsErrorIconVisibleProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IsErrorIconVisible, true);
        public static readonly BindableProperty ClearIconVisibilityProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.ClearIconVisibility, IconVisibility.Auto);
        /// <summary>
        /// ReturnType is built with the registrar's fluent API and defaults to ReturnType.Default.
        /// No change callback is attached.
        /// </summary>
        public static readonly BindableProperty ReturnTypeProperty = builder.Create(it => it.ReturnType).WithDefaultValue(ReturnType.Default).AsProperty();
        /// <summary>
        /// LabelText, PlaceholderText, HelpText and ErrorText all default to null.
        /// </summary>
        public static readonly BindableProperty LabelTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.LabelText, null);
        public static readonly BindableProperty PlaceholderTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.PlaceholderText, null);
        public static readonly BindableProperty HelpTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.HelpText, null);
        public static readonly BindableProperty ErrorTextProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorText, null);
        /// <summary>
        /// The change callback receives the editor, the old source and the new source. It passes
        /// them to OnIconChanged together with the adapter that tags forwarded changes as
        /// IconType.Start. The next three properties repeat this for the error, end and clear icons
        /// with their own adapters.
        /// </summary>
        public static readonly BindableProperty StartIconProperty = builder.Create(t => t.StartIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnStartIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty ErrorIconProperty = builder.Create(t => t.ErrorIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnErrorIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty EndIconProperty = builder.Create(t => t.EndIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnEndIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty ClearIconProperty = builder.Create(t => t.ClearIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnClearIconPropertyChanged)).AsProperty();
        /// <summary>
        /// BoxHeight, BoxMinHeight and BoxMinWidth default to -1, and BoxPadding defaults to NaN on
        /// every side. The indent and spacing properties below default to 0, so an unset box size
        /// never reads as 0.
        /// </summary>
        public static readonly BindableProperty BoxHeightProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxHeight, -1d);
        public static readonly BindableProperty BoxMinHeightProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMinHeight, -1d);
        public static readonly BindableProperty BoxMinWidthProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMinWidth, -1d);
        public static readonly BindableProperty BoxPaddingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxPadding, new Thickness(double.NaN));
        public static readonly BindableProperty IconIndentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconIndent, 0d);
        public static readonly BindableProperty IconSpacingProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconSpacing, 0d);
        public static readonly BindableProperty BottomTextTopIndentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextTopIndent, 0d);
        public static readonly BindableProperty IconVerticalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.IconVerticalAlignment, LayoutAlignment.Center);
        public static readonly BindableProperty TextHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextHorizontalAlignment, TextAlignment.Start);
        public static readonly BindableProperty ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReserveBottomTextLine, false);
        /// <summary>
        /// BoxMargin is read-only in the same way as DisplayText. It is written only through the
        /// internal setter of the BoxMargin property, which passes this key to SetValue.
        /// </summary>
        internal static readonly BindablePropertyKey BoxMarginPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((EditBase t) => t.BoxMargin, default(Thickness));
        public static readonly BindableProperty BoxMarginProperty = BoxMarginPropertyKey.BindableProperty;
        /// <summary>
        /// Box drawing defaults are an outlined box, round corners and default(CornerRadius).
        /// </summary>
        public static readonly BindableProperty BoxModeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BoxMode, BoxMode.Outlined);
        public static readonly BindableProperty CornerModeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.CornerMode, CornerMode.Round);
        public static readonly BindableProperty TextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontAttributes, FontAttributes.None);
        public static readonly BindableProperty BottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontAttributes, FontAttributes.None);
        /// <summary>
        /// Font sizes default to 0 and font families default to null. The three size properties
        /// carry FontSizeConverter, so XAML can give them either a number or a named size.
        /// </summary>
        public static readonly BindableProperty TextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontSize, 0d);
        public static readonly BindableProperty BottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontSize, 0d);
        public static readonly BindableProperty LabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.LabelFontSize, 0d);
        public static readonly BindableProperty TextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextFontFamily, null);
        public static readonly BindableProperty BottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BottomTextFontFamily, null);
        public static readonly BindableProperty CornerRadiusProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.CornerRadius, default(CornerRadius));
        /// <summary>
        /// Text, label, placeholder, help and border colors default to default(Color). The focused
        /// and disabled variants further down are separate properties with their own defaults.
        /// </summary>
        public static readonly BindableProperty TextColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.TextColor, default(Color));
        public static readonly BindableProperty LabelColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.LabelColor, default(Color));
        public static readonly BindableProperty PlaceholderColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.PlaceholderColor, default(Color));
        public static readonly BindableProperty HelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.HelpTextColor, default(Color));
        public static readonly BindableProperty BorderColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BorderColor, default(Color));
        /// <summary>
        /// These six color properties use the registrar's Register shortcut and give no default
        /// here, unlike the neighbouring colors, which pass default(Color) explicitly.
        /// </summary>
        public static readonly BindableProperty ErrorColorProperty = BindableRegistrar<EditBase>.Register(t => t.ErrorColor).AsProperty();
        public static readonly BindableProperty IconColorProperty = BindableRegistrar<EditBase>.Register(t => t.IconColor).AsProperty();
        public static readonly BindableProperty ErrorIconColorProperty = BindableRegistrar<EditBase>.Register(t => t.ErrorIconColor).AsProperty();
        public static readonly BindableProperty ClearIconColorProperty = BindableRegistrar<EditBase>.Register(t => t.ClearIconColor).AsProperty();
        public static readonly BindableProperty StartIconColorProperty = BindableRegistrar<EditBase>.Register(t => t.StartIconColor).AsProperty();
        public static readonly BindableProperty EndIconColorProperty = BindableRegistrar<EditBase>.Register(t => t.EndIconColor).AsProperty();
        public static readonly BindableProperty FocusedLabelColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.FocusedLabelColor, default(Color));
        public static readonly BindableProperty FocusedBorderColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.FocusedBorderColor, default(Color));
        /// <summary>
        /// Of the colors given an explicit default in this class, DisabledIconColor is the only one
        /// that defaults to Color.Transparent rather than default(Color).
        /// </summary>
        public static readonly BindableProperty DisabledIconColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledIconColor, Color.Transparent);
        public static readonly BindableProperty DisabledBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledBackgroundColor, default(Color));
        public static readonly BindableProperty DisabledTextColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledTextColor, default(Color));
        public static readonly BindableProperty DisabledLabelColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledLabelColor, default(Color));
        public static readonly BindableProperty DisabledHelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledHelpTextColor, default(Color));
        public static readonly BindableProperty DisabledBorderColorProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledBorderColor, default(Color));
        /// <summary>
        /// Border thickness defaults to 1 in the normal state and to 2 in both the focused and the
        /// disabled state.
        /// </summary>
        public static readonly BindableProperty BorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.BorderThickness, 1d);
        public static readonly BindableProperty FocusedBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.FocusedBorderThickness, 2d);
        public static readonly BindableProperty DisabledBorderThicknessProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.DisabledBorderThickness, 2d);
        /// <summary>
        /// Each command has a companion parameter property. ExecuteCommand passes that parameter to
        /// both CanExecute and Execute, and all commands and parameters default to null.
        /// </summary>
        public static readonly BindableProperty ReturnCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReturnCommand, null);
        public static readonly BindableProperty ReturnCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ReturnCommandParameter, null);
        public static readonly BindableProperty StartIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.StartIconCommand, null);
        public static readonly BindableProperty StartIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.StartIconCommandParameter, null);
        public static readonly BindableProperty EndIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.EndIconCommand, null);
        public static readonly BindableProperty EndIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.EndIconCommandParameter, null);
        public static readonly BindableProperty ErrorIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorIconCommand, null);
        public static readonly BindableProperty ErrorIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ErrorIconCommandParameter, null);
        public static readonly BindableProperty ClearIconCommandProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ClearIconCommand, null);
        public static readonly BindableProperty ClearIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty((EditBase t) => t.ClearIconCommandParameter, null);
        /// <summary>
        /// Backing delegate for StartIconClicked. HasStartIconClickedHandler reads it and
        /// SendStartIconClicked invokes it; it is null while no handler is attached.
        /// </summary>
        EventHandler startIconClicked;
        /// <summary>
        /// Custom accessors wrap the backing delegate, so every add or remove also notifies the
        /// IEditController listeners.
        /// </summary>
        public event EventHandler StartIconClicked {
            add {
                startIconClicked += value;
                // After the add, listeners can re-read HasStartIconClickedHandler. For example,
                // adding the first handler while StartIconCommand is null turns that property from
                // false to true.
                RaiseIconClickedHandledChanged(IconType.Start);
            }
            remove {
                startIconClicked -= value;
                // Removal also notifies, even when the removed delegate was never attached and the
                // answer did not change.
                RaiseIconClickedHandledChanged(IconType.Start);
            }
        }

        /// <summary>
        /// Same pattern as the start icon, with notifications tagged IconType.End.
        /// </summary>
        EventHandler endIconClicked;
        public event EventHandler EndIconClicked {
            add {
                endIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.End);
            }
            remove {
                endIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.End);
            }
        }

        /// <summary>
        /// Same pattern as the start icon, with notifications tagged IconType.Error.
        /// </summary>
        EventHandler errorIconClicked;
        public event EventHandler ErrorIconClicked {
            add {
                errorIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Error);
            }
            remove {
                errorIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Error);
            }
        }

        /// <summary>
        /// Unlike the other three icons, the clear icon uses HandledEventHandler. A handler can set
        /// Handled to report that it dealt with the click, and SendClearIconClicked returns that
        /// flag.
        /// </summary>
        HandledEventHandler clearIconClicked;
        public event HandledEventHandler ClearIconClicked {
            add {
                clearIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Clear);
            }
            remove {
                clearIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Clear);
            }
        }

        /// <summary>
        /// Tap, DoubleTap and LongPress are raised by RaiseTap, RaiseDoubleTap and RaiseLongPress.
        /// Each of those returns whether a handler set Handled.
        /// </summary>
        public event HandledEventHandler Tap;
        public event HandledEventHandler DoubleTap;
        public event HandledEventHandler LongPress;
        /// <summary>
        /// Raised by SendCompleted just before ReturnCommand runs. It carries EventArgs.Empty.
        /// </summary>
        public event EventHandler Completed;

        public EditBase() {
            // CreateDefaultThemeStyle is a virtual call made from this base constructor. A derived
            // override therefore runs after the derived class's field initializers but before its
            // constructor body, and it must not rely on state that body sets.
            DefaultThemeStyle = CreateDefaultThemeStyle();
        }
        /// <summary>
        /// Derived editors return the style that is stored in DefaultThemeStyle. The constructor
        /// calls this method.
        /// </summary>
        protected abstract EditBaseStyle CreateDefaultThemeStyle();

        #region properties
        public bool AllowAnimation {
            get { return (bool)GetValue(AllowAnimationProperty); }
            set { SetValue(AllowAnimationProperty, value); }
        }
        public bool HasError {
            get { return (bool)GetValue(HasErrorProperty); }
            set { SetValue(HasErrorProperty, value); }
        }
        public bool IsLabelFloating {
            get { return (bool)GetValue(IsLabelFloatingProperty); }
            set { SetValue(IsLabelFloatingProperty, value); }
        }
        public bool IsStartIconVisible {
            get { return (bool)GetValue(IsStartIconVisibleProperty); }
            set { SetValue(IsStartIconVisibleProperty, value); }
        }
        public bool IsEndIconVisible {
            get { return (bool)GetValue(IsEndIconVisibleProperty); }
            set { SetValue(IsEndIconVisibleProperty, value); }
        }
        public bool IsErrorIconVisible {
            get { return (bool)GetValue(IsErrorIconVisibleProperty); }
            set { SetValue(IsErrorIconVisibleProperty, value); }
        }
        /// <summary>
        /// Defaults to IconVisibility.Auto.
        /// </summary>
        public IconVisibility ClearIconVisibility {
            get { return (IconVisibility)GetValue(ClearIconVisibilityProperty); }
            set { SetValue(ClearIconVisibilityProperty, value); }
        }

        public ReturnType ReturnType {
            get { return (ReturnType)GetValue(ReturnTypeProperty); }
            set { SetValue(ReturnTypeProperty, value); }
        }
        /// <summary>
        /// No public setter. The value is written elsewhere through DisplayTextPropertyKey.
        /// </summary>
        public string DisplayText {
            get { return (string)GetValue(DisplayTextProperty); }
        }
        public string LabelText {
            get { return (string)GetValue(LabelTextProperty); }
            set { SetValue(LabelTextProperty, value); }
        }

        public string PlaceholderText {
            get { return (string)GetValue(PlaceholderTextProperty); }
            set { SetValue(PlaceholderTextProperty, value); }
        }

        public string HelpText {
            get { return (string)GetValue(HelpTextProperty); }
            set { SetValue(HelpTextProperty, value); }
        }

        public string ErrorText {
            get { return (string)GetValue(ErrorTextProperty); }
            set { SetValue(ErrorTextProperty, value); }
        }

        public ImageSource StartIcon {
            get { return (ImageSource)GetValue(StartIconProperty); }
            set { SetValue(StartIconProperty, value); }
        }

        public ImageSource EndIcon {
            get { return (ImageSource)GetValue(EndIconProperty); }
            set { SetValue(EndIconProperty, value); }
        }

        public ImageSource ErrorIcon {
            get { return (ImageSource)GetValue(ErrorIconProperty); }
            set { SetValue(ErrorIconProperty, value); }
        }

        public ImageSource ClearIcon {
            get { return (ImageSource)GetValue(ClearIconProperty); }
            set { SetValue(ClearIconProperty, value); }
        }

        public double BoxMinHeight {
            get { return (double)GetValue(BoxMinHeightProperty); }
            set { SetValue(BoxMinHeightProperty, value); }
        }

        public double BoxMinWidth {
            get { return (double)GetValue(BoxMinWidthProperty); }
            set { SetValue(BoxMinWidthProperty, value); }
        }

        public double BoxHeight {
            get { return (double)GetValue(BoxHeightProperty); }
            set { SetValue(BoxHeightProperty, value); }
        }

        public Thickness BoxPadding {
            get { return (Thickness)GetValue(BoxPaddingProperty); }
            set { SetValue(BoxPaddingProperty, value); }
        }

        public Thickness BoxMargin {
            // Reads through the key's BindableProperty, which is the same object as
            // BoxMarginProperty.
            get { return (Thickness)GetValue(BoxMarginPropertyKey.BindableProperty); }
            // The setter must pass the key. Calling SetValue with the read-only BindableProperty
            // itself would throw.
            internal set { SetValue(BoxMarginPropertyKey, value); }
        }

        public double IconIndent {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }

        public double IconSpacing {
            get { return (double)GetValue(IconSpacingProperty); }
            set { SetValue(IconSpacingProperty, value); }
        }

        public double BottomTextTopIndent {
            get { return (double)GetValue(BottomTextTopIndentProperty); }
            set { SetValue(BottomTextTopIndentProperty, value); }
        }

        public LayoutAlignment IconVerticalAlignment {
            get { return (LayoutAlignment)GetValue(IconVerticalAlignmentProperty); }
            set { SetValue(IconVerticalAlignmentProperty, value); }
        }

        public TextAlignment TextHorizontalAlignment {
            get { return (TextAlignment)GetValue(TextHorizontalAlignmentProperty); }
            set { SetValue(TextHorizontalAlignmentProperty, value); }
        }

        public bool ReserveBottomTextLine {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }

        public BoxMode BoxMode {
            get { return (BoxMode)GetValue(BoxModeProperty); }
            set { SetValue(BoxModeProperty, value); }
        }

        public CornerMode CornerMode {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }

        public FontAttributes TextFontAttributes {
            get { return (FontAttributes)GetValue(TextFontAttributesProperty); }
            set { SetValue(TextFontAttributesProperty, value); }
        }
        public FontAttributes BottomTextFontAttributes {
            get { return (FontAttributes)GetValue(BottomTextFontAttributesProperty); }
            set { SetValue(BottomTextFontAttributesProperty, value); }
        }

        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double TextFontSize {
            get { return (double)GetValue(TextFontSizeProperty); }
            set { SetValue(TextFontSizeProperty, value); }
        }

        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double BottomTextFontSize {
            get { return (double)GetValue(BottomTextFontSizeProperty); }
            set { SetValue(BottomTextFontSizeProperty, value); }
        }

        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }

        public string TextFontFamily {
            get { return (string)GetValue(TextFontFamilyProperty); }
            set { SetValue(TextFontFamilyProperty, value); }
        }
        public string BottomTextFontFamily {
            get { return (string)GetValue(BottomTextFontFamilyProperty); }
            set { SetValue(BottomTextFontFamilyProperty, value); }
        }

        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }

        public Color TextColor {
            get { return (Color)GetValue(TextColorProperty); }
            set { SetValue(TextColorProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color PlaceholderColor {
            get { return (Color)GetValue(PlaceholderColorProperty); }
            set { SetValue(PlaceholderColorProperty, value); }
        }
        public Color HelpTextColor {
            get { return (Color)GetValue(HelpTextColorProperty); }
            set { SetValue(HelpTextColorProperty, value); }
        }
        public Color BorderColor {
            get { return (Color)GetValue(BorderColorProperty); }
            set { SetValue(BorderColorProperty, value); }
        }

        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color ErrorColor {
            get { return (Color)GetValue(ErrorColorProperty); }
            set { SetValue(ErrorColorProperty, value); }
        }
        public Color ErrorIconColor {
            get { return (Color)GetValue(ErrorIconColorProperty); }
            set { SetValue(ErrorIconColorProperty, value); }
        }
        public Color ClearIconColor {
            get { return (Color)GetValue(ClearIconColorProperty); }
            set { SetValue(ClearIconColorProperty, value); }
        }
        public Color StartIconColor {
            get { return (Color)GetValue(StartIconColorProperty); }
            set { SetValue(StartIconColorProperty, value); }
        }
        public Color EndIconColor {
            get { return (Color)GetValue(EndIconColorProperty); }
            set { SetValue(EndIconColorProperty, value); }
        }
        public Color FocusedLabelColor {
            get { return (Color)GetValue(FocusedLabelColorProperty); }
            set { SetValue(FocusedLabelColorProperty, value); }
        }
        public Color FocusedBorderColor {
            get { return (Color)GetValue(FocusedBorderColorProperty); }
            set { SetValue(FocusedBorderColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
        }
        public Color DisabledTextColor {
            get { return (Color)GetValue(DisabledTextColorProperty); }
            set { SetValue(DisabledTextColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public Color DisabledHelpTextColor {
            get { return (Color)GetValue(DisabledHelpTextColorProperty); }
            set { SetValue(DisabledHelpTextColorProperty, value); }
        }
        public Color DisabledBorderColor {
            get { return (Color)GetValue(DisabledBorderColorProperty); }
            set { SetValue(DisabledBorderColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }

        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }

        public double FocusedBorderThickness {
            get { return (double)GetValue(FocusedBorderThicknessProperty); }
            set { SetValue(FocusedBorderThicknessProperty, value); }
        }

        public double DisabledBorderThickness {
            get { return (double)GetValue(DisabledBorderThicknessProperty); }
            set { SetValue(DisabledBorderThicknessProperty, value); }
        }

        public ICommand ReturnCommand {
            get { return (ICommand)GetValue(ReturnCommandProperty); }
            set { SetValue(ReturnCommandProperty, value); }
        }

        /// <summary>
        /// Passed unchanged to both CanExecute and Execute of ReturnCommand; null is allowed.
        /// </summary>
        public object ReturnCommandParameter {
            get { return GetValue(ReturnCommandParameterProperty); }
            set { SetValue(ReturnCommandParameterProperty, value); }
        }

        public ICommand StartIconCommand {
            get { return (ICommand)GetValue(StartIconCommandProperty); }
            set { SetValue(StartIconCommandProperty, value); }
        }

        public object StartIconCommandParameter {
            get { return GetValue(StartIconCommandParameterProperty); }
            set { SetValue(StartIconCommandParameterProperty, value); }
        }

        public ICommand EndIconCommand {
            get { return (ICommand)GetValue(EndIconCommandProperty); }
            set { SetValue(EndIconCommandProperty, value); }
        }

        public object EndIconCommandParameter {
            get { return GetValue(EndIconCommandParameterProperty); }
            set { SetValue(EndIconCommandParameterProperty, value); }
        }

        public ICommand ErrorIconCommand {
            get { return (ICommand)GetValue(ErrorIconCommandProperty); }
            set { SetValue(ErrorIconCommandProperty, value); }
        }

        public object ErrorIconCommandParameter {
            get { return GetValue(ErrorIconCommandParameterProperty); }
            set { SetValue(ErrorIconCommandParameterProperty, value); }
        }

        public ICommand ClearIconCommand {
            get { return (ICommand)GetValue(ClearIconCommandProperty); }
            set { SetValue(ClearIconCommandProperty, value); }
        }

        public object ClearIconCommandParameter {
            get { return GetValue(ClearIconCommandParameterProperty); }
            set { SetValue(ClearIconCommandParameterProperty, value); }
        }
        #endregion properties

        #region events
        /// <summary>
        /// Backing delegates for the two IEditController events. They are exposed only through the
        /// explicit interface implementation below, so a listener must hold the editor as
        /// IEditController to subscribe.
        /// </summary>
        EventHandler<IconClickedEventArgs> iconsClickedHandlerChanged;
        EventHandler<IconPropertyChangedArgs> iconPropertyChanged;

        /// <summary>
        /// Sends only the icon type. Listeners then query the matching Has*IconClickedHandler
        /// themselves. With no listeners the method does nothing.
        /// </summary>
        internal void RaiseIconClickedHandledChanged(IconType iconType) {
            if(iconsClickedHandlerChanged != null)
                iconsClickedHandlerChanged(this, new IconClickedEventArgs(iconType));
        }
        /// <summary>
        /// Empty hook at this level; derived editors override it to give it behavior.
        /// </summary>
        internal virtual void FinishEdit() { }
        internal bool RaiseTap() {
            // Handled starts false, and the same args object goes to each subscriber in turn, so
            // the result is the value left by the last handler that touched it. For example, if
            // one handler sets Handled to true and a later one leaves it alone, the method returns
            // true. With no subscribers it returns false.
            HandledEventArgs args = new HandledEventArgs(false);
            if(Tap != null) Tap(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Same contract as RaiseTap, applied to DoubleTap subscribers.
        /// </summary>
        internal bool RaiseDoubleTap() {
            HandledEventArgs args = new HandledEventArgs(false);
            if(DoubleTap != null) DoubleTap(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Same contract as RaiseTap, applied to LongPress subscribers.
        /// </summary>
        internal bool RaiseLongPress() {
            HandledEventArgs args = new HandledEventArgs(false);
            if(LongPress != null) LongPress(this, args);
            return args.Handled;
        }
        /// <summary>
        /// Forwards a change from inside one of the icon sources. It is tagged with the icon it
        /// came from and with the property name taken from that source's PropertyChangedEventArgs.
        /// </summary>
        internal void RaiseIconPropertyChanged(IconType iconType, string propertyName) {
            if(iconPropertyChanged != null)
                iconPropertyChanged(this, new IconPropertyChangedArgs(iconType, propertyName));
        }
        #endregion events

        #region commands
        protected void ExecuteCommand(ICommand command, object parameter) {
            // Runs the command only when it is set and CanExecute returns true for this parameter.
            // Otherwise the call is skipped without error, so a null or refusing command simply
            // does nothing.
            if(command != null && command.CanExecute(parameter))
                command.Execute(parameter);
        }
        #endregion commands

        #region internal
        /// <summary>
        /// Get-only property, assigned once in the constructor from CreateDefaultThemeStyle.
        /// </summary>
        internal EditBaseStyle DefaultThemeStyle { get; }
        #endregion internal

        #region protected
        protected override void OnBindingContextChanged() {
            // The base call runs first, so BindingContext already holds the new value when it is
            // pushed down to the four icon sources. Null icons are skipped inside
            // SetInheritedContext.
            base.OnBindingContextChanged();
            SetInheritedContext(StartIcon);
            SetInheritedContext(EndIcon);
            SetInheritedContext(ErrorIcon);
            SetInheritedContext(ClearIcon);
        }
        protected void SetInheritedContext(BindableObject bindable) {
            // SetInheritedBindingContext passes the editor's context to the icon as an inherited
            // value. A context that was set directly on the icon is left in place, so bindings on
            // the icon otherwise resolve against the editor's context.
            if(bindable != null)
                BindableObject.SetInheritedBindingContext(bindable, BindingContext);
        }
        /// <summary>
        /// Moves the forwarding adapter from the old source to the new one, so only the current
        /// icon reports changes. The casts hold because ImageSource derives from BindableObject.
        /// Removal works even though each callback passes a freshly created delegate, because
        /// delegates to the same method on the same target compare equal. Example: replacing
        /// StartIcon A with B detaches the adapter from A, attaches it to B and gives B the
        /// editor's context; setting StartIcon to null only detaches it.
        /// </summary>
        protected void OnIconChanged(ImageSource oldSource, ImageSource newSource, PropertyChangedEventHandler propertyChangedHandler) {
            if(oldSource != null)
                ((BindableObject)oldSource).PropertyChanged -= propertyChangedHandler;
            if(newSource != null) {
                ((BindableObject)newSource).PropertyChanged += propertyChangedHandler;
                SetInheritedContext(newSource);
            }
        }
        #endregion protected

        #region private
        /// <summary>
        /// Turns a PropertyChanged notification from the start icon into RaiseIconPropertyChanged
        /// with IconType.Start. The next three adapters do the same for the end, error and clear
        /// icons.
        /// </summary>
        void OnStartIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Start, e.PropertyName);
        }
        void OnEndIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.End, e.PropertyName);
        }
        void OnErrorIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Error, e.PropertyName);
        }
        void OnClearIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Clear, e.PropertyName);
        }
        #endregion private
        #region explicit
        /// <summary>
        /// Explicit IEditController members are reachable only through an IEditController
        /// reference. An icon counts as having a click handler when its event has a subscriber or
        /// its command is set. CanExecute is not consulted here, so a command that currently cannot
        /// execute still counts.
        /// </summary>
        bool IEditController.HasEndIconClickedHandler => endIconClicked != null || EndIconCommand != null;

        bool IEditController.HasStartIconClickedHandler => startIconClicked != null || StartIconCommand != null;

        bool IEditController.HasErrorIconClickedHandler => errorIconClicked != null || ErrorIconCommand != null;

        bool IEditController.HasClearIconClickedHandler => clearIconClicked != null || ClearIconCommand != null;

        /// <summary>
        /// Subscribers added here are called by RaiseIconClickedHandledChanged after every add or
        /// remove on the four icon click events.
        /// </summary>
        event EventHandler<IconClickedEventArgs> IEditController.IconClickedHandlerChanged {
            add { iconsClickedHandlerChanged += value; }
            remove { iconsClickedHandlerChanged -= value; }
        }

        /// <summary>
        /// Subscribers added here receive the changes forwarded from the current icon sources by
        /// the four property-change adapters.
        /// </summary>
        event EventHandler<IconPropertyChangedArgs> IEditController.IconPropertyChanged {
            add { iconPropertyChanged += value; }
            remove { iconPropertyChanged -= value; }
        }

        /// <summary>
        /// Raises the event with EventArgs.Empty and then runs StartIconCommand if it can execute.
        /// Handlers cannot stop the command from running. The end and error icons follow the same
        /// sequence with their own event, command and parameter.
        /// </summary>
        void IEditController.SendStartIconClicked() {
            if(startIconClicked != null)
                startIconClicked(this, EventArgs.Empty);
            ExecuteCommand(StartIconCommand, StartIconCommandParameter);
        }

        void IEditController.SendEndIconClicked() {
            if(endIconClicked != null)
                endIconClicked(this, EventArgs.Empty);
            ExecuteCommand(EndIconCommand, EndIconCommandParameter);
        }

        void IEditController.SendErrorIconClicked() {
            if(errorIconClicked != null)
                errorIconClicked(this, EventArgs.Empty);
            ExecuteCommand(ErrorIconCommand, ErrorIconCommandParameter);
        }

        bool IEditController.SendClearIconClicked() {
            // Unlike the other icons, these args are returned to the caller. The command runs
            // regardless of what a handler puts in Handled, and the caller gets the final Handled
            // value. That value is false when there are no subscribers or when none set it.
            HandledEventArgs args = new HandledEventArgs(false);
            if(clearIconClicked != null)
                clearIconClicked(this, args);
            ExecuteCommand(ClearIconCommand, ClearIconCommandParameter);
            return args.Handled;
        }
        /// <summary>
        /// Raises Completed and then runs ReturnCommand with ReturnCommandParameter when it can
        /// execute. Both steps happen on every call, in that order.
        /// </summary>
        void IEditController.SendCompleted() {
            if(Completed != null)
                Completed(this, EventArgs.Empty);
            ExecuteCommand(ReturnCommand, ReturnCommandParameter);
        }
        #endregion
    }
}
