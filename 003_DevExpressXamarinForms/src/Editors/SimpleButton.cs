/*
 * Defines a styled button with bindable properties for its text, an optional child view, an icon,
 * and colours for the normal, pressed and disabled states, plus border, corners, padding and a
 * command. Input reaches the button through its IButtonController members, which raise Clicked,
 * Pressed and Released. A click also runs Command with CommandParameter when the command allows
 * it. Setting Content makes the new view a child of the button and detaches the previous one.
 * Setting Icon moves the PropertyChanged subscription to the new image and gives it the current
 * binding context, and edits inside the icon are forwarded unchanged as IconPropertyChanged.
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
    /// IButtonController is implemented explicitly, so the Send methods can only be reached through
    /// that interface and are not public members of the button.
    /// </summary>
    public class SimpleButton : DXStyledView<StylesCore>, IButtonController {
        /// <summary>
        /// Every SimpleButton bindable property below is built from this registrar, and each one is
        /// identified by the lambda that names its CLR property.
        /// </summary>
        static readonly BindableRegistrar<SimpleButton> builder = BindableRegistrar.New<SimpleButton>();
        public static readonly BindableProperty TextProperty = builder.Register(x => x.Text).AsProperty();
        /// <summary>
        /// The change callback reparents views, so swapping Content moves ownership of the view
        /// rather than just storing a reference to it.
        /// </summary>
        public static readonly BindableProperty ContentProperty = builder.Register(x => x.Content).WhenChanged((b, o, n) => b.OnContentChanged(o, n)).AsProperty();
        public static readonly BindableProperty FontAttributesProperty = builder.Register(x => x.FontAttributes).AsProperty();
        public static readonly BindableProperty FontFamilyProperty = builder.Register(x => x.FontFamily).AsProperty();
        public static readonly BindableProperty FontSizeProperty = builder.Register(x => x.FontSize).AsProperty();
        public static readonly BindableProperty TextColorProperty = builder.Register(x => x.TextColor).AsProperty();
        public static readonly BindableProperty PressedTextColorProperty = builder.Register(x => x.PressedTextColor).AsProperty();
        public static readonly BindableProperty DisabledTextColorProperty = builder.Register(x => x.DisabledTextColor).AsProperty();
        public static readonly BindableProperty PressedBackgroundColorProperty = builder.Register(x => x.PressedBackgroundColor).AsProperty();
        public static readonly BindableProperty DisabledBackgroundColorProperty = builder.Register(x => x.DisabledBackgroundColor).AsProperty();
        public static readonly BindableProperty BorderColorProperty = builder.Register(x => x.BorderColor).AsProperty();
        public static readonly BindableProperty PressedBorderColorProperty = builder.Register(x => x.PressedBorderColor).AsProperty();
        public static readonly BindableProperty DisabledBorderColorProperty = builder.Register(x => x.DisabledBorderColor).AsProperty();
        public static readonly BindableProperty BorderThicknessProperty = builder.Register(x => x.BorderThickness).AsProperty();
        public static readonly BindableProperty CornerModeProperty = builder.Register(x => x.CornerMode).WithDefaultValue(CornerMode.Round).AsProperty();
        /// <summary>
        /// new CornerRadius(4) gives all four corners a radius of 4; together with the Round
        /// CornerMode default, this is the button's starting shape.
        /// </summary>
        public static readonly BindableProperty CornerRadiusProperty = builder.Register(x => x.CornerRadius).WithDefaultValue(new CornerRadius(4)).AsProperty();
        public static readonly BindableProperty IconProperty = builder.Create(t => t.Icon).WithDefaultValue(default(ImageSource)).WhenChanged((b, o, n) => b.OnIconChanged(o, n)).AsProperty();
        public static readonly BindableProperty IconVisibleProperty = builder.Register(x => x.IconVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty IconColorProperty = builder.Register(x => x.IconColor).AsProperty();
        public static readonly BindableProperty PressedIconColorProperty = builder.Register(x => x.PressedIconColor).AsProperty();
        public static readonly BindableProperty DisabledIconColorProperty = builder.Register(x => x.DisabledIconColor).AsProperty();
        public static readonly BindableProperty IconHorizontalPositionProperty = builder.Register(x => x.IconHorizontalPosition).WithDefaultValue(IconHorizontalPosition.Left).AsProperty();
        public static readonly BindableProperty IconIndentProperty = builder.Register(x => x.IconIndent).WithDefaultValue(8d).AsProperty();
        /// <summary>
        /// Thickness(16, 8) means 16 on the left and right and 8 on the top and bottom.
        /// </summary>
        public static readonly BindableProperty PaddingProperty = builder.Register(x => x.Padding).WithDefaultValue(new Thickness(16, 8)).AsProperty();
        public static readonly BindableProperty ShowShadowProperty = builder.Register(x => x.ShowShadow).AsProperty();
        public static readonly BindableProperty UseRippleEffectProperty = builder.Register(x => x.UseRippleEffect).WithDefaultValue(true).AsProperty();
        /// <summary>
        /// The command is read only at click time, in SendClicked, which checks CanExecute on every
        /// click rather than caching the result.
        /// </summary>
        public static readonly BindableProperty CommandProperty = builder.Register(x => x.Command).AsProperty();
        public static readonly BindableProperty CommandParameterProperty = builder.Register(x => x.CommandParameter).AsProperty();

        /// <summary>
        /// The style is built once and bound to this instance; the get-only DefaultThemeStyle keeps
        /// that one object for the button's lifetime.
        /// </summary>
        public SimpleButton() {
            DefaultThemeStyle = new SimpleButtonStyle(this);
        }

        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        /// <summary>
        /// A view shown inside the button; it becomes the button's child, so it inherits the
        /// button's binding context and resources.
        /// </summary>
        public View Content {
            get { return (View)GetValue(ContentProperty); }
            set { SetValue(ContentProperty, value); }
        }
        public FontAttributes FontAttributes {
            get { return (FontAttributes)GetValue(FontAttributesProperty); }
            set { SetValue(FontAttributesProperty, value); }
        }
        public string FontFamily {
            get { return (string)GetValue(FontFamilyProperty); }
            set { SetValue(FontFamilyProperty, value); }
        }
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double FontSize {
            get { return (double)GetValue(FontSizeProperty); }
            set { SetValue(FontSizeProperty, value); }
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
        public Color PressedBackgroundColor {
            get { return (Color)GetValue(PressedBackgroundColorProperty); }
            set { SetValue(PressedBackgroundColorProperty, value); }
        }
        public Color DisabledBackgroundColor {
            get { return (Color)GetValue(DisabledBackgroundColorProperty); }
            set { SetValue(DisabledBackgroundColorProperty, value); }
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
        public double BorderThickness {
            get { return (double)GetValue(BorderThicknessProperty); }
            set { SetValue(BorderThicknessProperty, value); }
        }
        public CornerMode CornerMode {
            get { return (CornerMode)GetValue(CornerModeProperty); }
            set { SetValue(CornerModeProperty, value); }
        }
        public CornerRadius CornerRadius {
            get { return (CornerRadius)GetValue(CornerRadiusProperty); }
            set { SetValue(CornerRadiusProperty, value); }
        }
        public ImageSource Icon {
            get { return (ImageSource)GetValue(IconProperty); }
            set { SetValue(IconProperty, value); }
        }
        public bool IconVisible {
            get { return (bool)GetValue(IconVisibleProperty); }
            set { SetValue(IconVisibleProperty, value); }
        }
        public Color IconColor {
            get { return (Color)GetValue(IconColorProperty); }
            set { SetValue(IconColorProperty, value); }
        }
        public Color PressedIconColor {
            get { return (Color)GetValue(PressedIconColorProperty); }
            set { SetValue(PressedIconColorProperty, value); }
        }
        public Color DisabledIconColor {
            get { return (Color)GetValue(DisabledIconColorProperty); }
            set { SetValue(DisabledIconColorProperty, value); }
        }
        public IconHorizontalPosition IconHorizontalPosition {
            get { return (IconHorizontalPosition)GetValue(IconHorizontalPositionProperty); }
            set { SetValue(IconHorizontalPositionProperty, value); }
        }
        public double IconIndent {
            get { return (double)GetValue(IconIndentProperty); }
            set { SetValue(IconIndentProperty, value); }
        }
        public Thickness Padding {
            get { return (Thickness)GetValue(PaddingProperty); }
            set { SetValue(PaddingProperty, value); }
        }
        public bool ShowShadow {
            get { return (bool)GetValue(ShowShadowProperty); }
            set { SetValue(ShowShadowProperty, value); }
        }
        public bool UseRippleEffect {
            get { return (bool)GetValue(UseRippleEffectProperty); }
            set { SetValue(UseRippleEffectProperty, value); }
        }
        public ICommand Command {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
        public object CommandParameter {
            get { return GetValue(CommandParameterProperty); }
            set { SetValue(CommandParameterProperty, value); }
        }

        /// <summary>
        /// Raised from the IButtonController methods below. Pressed and Released each come from
        /// their own call, separately from Clicked.
        /// </summary>
        public event EventHandler Clicked;
        public event EventHandler Pressed;
        public event EventHandler Released;

        /// <summary>
        /// Assigned only in the constructor; with no setter it cannot be replaced afterwards.
        /// </summary>
        internal SimpleButtonStyle DefaultThemeStyle { get; }
        /// <summary>
        /// Reports edits made inside the Icon image source.
        /// </summary>
        internal event PropertyChangedEventHandler IconPropertyChanged;

        /// <summary>
        /// The icon is not made a child of the button, so unlike Content it does not inherit the
        /// context, and the new context is pushed into it here after the base call.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            if(Icon != null)
                SetInheritedBindingContext(Icon, BindingContext);
        }
        /// <summary>
        /// The old view's Parent is cleared before the new view is adopted, so a swapped-out view
        /// no longer belongs to this button. When the new content is null, the button is left with
        /// no child view.
        /// </summary>
        void OnContentChanged(View oldContent, View newContent) {
            if(oldContent != null)
                oldContent.Parent = null;
            if(newContent != null)
                newContent.Parent = this;
        }
        /// <summary>
        /// The old icon is unsubscribed first, so a replaced image no longer reports edits; removal
        /// matches because the same handler method is used for both calls. The new icon is given
        /// the context right away, because OnBindingContextChanged only runs on later context
        /// changes.
        /// </summary>
        void OnIconChanged(ImageSource oldIcon, ImageSource newIcon) {
            if(oldIcon != null)
                oldIcon.PropertyChanged -= OnIconPropertyChanged;
            if(newIcon != null) {
                newIcon.PropertyChanged += OnIconPropertyChanged;
                SetInheritedBindingContext(newIcon, BindingContext);
            }
        }
        /// <summary>
        /// The original args are passed on with the button as sender, so handlers learn the changed
        /// property name but not which image object raised it.
        /// </summary>
        void OnIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            IconPropertyChanged?.Invoke(this, e);
        }
        /// <summary>
        /// Clicked is raised before the command runs; a command whose CanExecute is false is
        /// skipped.
        /// </summary>
        void IButtonController.SendClicked() {
            // Clicked handlers run before the command. Command and CommandParameter are read only
            // after them, so a handler that changes either one decides what executes. A null
            // Command, or a CanExecute result of false, skips execution but not the event.
            Clicked?.Invoke(this, EventArgs.Empty);
            if(Command != null && Command.CanExecute(CommandParameter))
                Command.Execute(CommandParameter);
        }
        /// <summary>
        /// Pressed and Released only raise their events; neither of them touches Command.
        /// </summary>
        void IButtonController.SendPressed() {
            Pressed?.Invoke(this, EventArgs.Empty);
        }
        void IButtonController.SendReleased() {
            Released?.Invoke(this, EventArgs.Empty);
        }
    }
}
