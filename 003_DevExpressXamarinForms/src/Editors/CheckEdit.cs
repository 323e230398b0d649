/*
 * Defines a styled check box control whose state, label text, label look and check box look are
 * all bindable properties built from one shared registrar. IsChecked binds two-way by default, so
 * a bound source follows what the user taps. Three optional images, one per state, are watched.
 * When an image is replaced, the PropertyChanged handler moves from the old image to the new one.
 * Any later edit inside an image is raised as IconPropertyChanged, tagged with that image's state.
 * Each image also gets the control's binding context, both when it is assigned and whenever the
 * context changes, so bindings inside an image resolve against the same data as the control.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    /// <summary>
    /// A check box with a label. IsChecked is null in the indeterminate state; AllowIndeterminateInput
    /// decides whether the user can reach that state by tapping.
    /// </summary>
    public class CheckEdit : DXStyledView<StylesCore> {
        /// <summary>
        /// Every CheckEdit bindable property below is built from this registrar, and each one is
        /// identified by the lambda that names its CLR property.
        /// </summary>
        static readonly BindableRegistrar<CheckEdit> builder = BindableRegistrar.New<CheckEdit>();
        /// <summary>
        /// Defaults to false rather than null, so a new control starts unchecked, not
        /// indeterminate. The TwoWay default lets a tap write back to a bound source without the
        /// binding stating a Mode.
        /// </summary>
        public static readonly BindableProperty IsCheckedProperty = builder.Register(x => x.IsChecked).WithDefaultValue(false).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        /// <summary>
        /// Only the user's input path is meant here: the IsChecked setter does not read this flag,
        /// so code and bindings can still set IsChecked to null whatever its value.
        /// </summary>
        public static readonly BindableProperty AllowIndeterminateInputProperty = builder.Register(x => x.AllowIndeterminateInput).AsProperty();
        public static readonly BindableProperty LabelProperty = builder.Register(x => x.Label).AsProperty();
        public static readonly BindableProperty LabelColorProperty = builder.Register(x => x.LabelColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = builder.Register(x => x.DisabledLabelColor).AsProperty();
        public static readonly BindableProperty LabelFontSizeProperty = builder.Register(x => x.LabelFontSize).AsProperty();
        public static readonly BindableProperty LabelFontFamilyProperty = builder.Register(x => x.LabelFontFamily).AsProperty();
        public static readonly BindableProperty LabelFontAttributesProperty = builder.Register(x => x.LabelFontAttributes).AsProperty();
        /// <summary>
        /// Label text defaults to the start horizontally and to the centre vertically, matching the
        /// check box defaults below: Start position and Center alignment.
        /// </summary>
        public static readonly BindableProperty LabelHorizontalAlignmentProperty = builder.Register(x => x.LabelHorizontalAlignment).WithDefaultValue(TextAlignment.Start).AsProperty();
        public static readonly BindableProperty LabelVerticalAlignmentProperty = builder.Register(x => x.LabelVerticalAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty LabelTextDecorationsProperty = builder.Register(x => x.LabelTextDecorations).WithDefaultValue(TextDecorations.None).AsProperty();
        public static readonly BindableProperty CheckBoxPositionProperty = builder.Register(x => x.CheckBoxPosition).WithDefaultValue(CheckBoxPosition.Start).AsProperty();
        public static readonly BindableProperty CheckBoxAlignmentProperty = builder.Register(x => x.CheckBoxAlignment).WithDefaultValue(TextAlignment.Center).AsProperty();
        public static readonly BindableProperty CheckBoxIndentProperty = builder.Register(x => x.CheckBoxIndent).AsProperty();
        public static readonly BindableProperty CheckBoxColorProperty = builder.Register(x => x.CheckBoxColor).AsProperty();
        public static readonly BindableProperty CheckedCheckBoxColorProperty = builder.Register(x => x.CheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckBoxColorProperty = builder.Register(x => x.DisabledCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = builder.Register(x => x.DisabledCheckedCheckBoxColor).AsProperty();
        /// <summary>
        /// Each of the three image properties passes OnImageChanged the handler for its own state,
        /// so an edit inside this image is later reported as Checked.
        /// </summary>
        public static readonly BindableProperty CheckedCheckBoxImageProperty = builder.Create(t => t.CheckedCheckBoxImage).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnImageChanged(o, n, e.OnCheckedImagePropertyChanged)).AsProperty();
        /// <summary>
        /// Same wiring as the checked image, reported as Unchecked.
        /// </summary>
        public static readonly BindableProperty UncheckedCheckBoxImageProperty = builder.Create(t => t.UncheckedCheckBoxImage).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnImageChanged(o, n, e.OnUncheckedImagePropertyChanged)).AsProperty();
        /// <summary>
        /// Same wiring again, reported as Indeterminate.
        /// </summary>
        public static readonly BindableProperty IndeterminateCheckBoxImageProperty = builder.Create(t => t.IndeterminateCheckBoxImage).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnImageChanged(o, n, e.OnIndeterminateImagePropertyChanged)).AsProperty();

        /// <summary>
        /// The style is built once and bound to this instance; the get-only DefaultThemeStyle keeps
        /// that one object for the control's lifetime.
        /// </summary>
        public CheckEdit() {
            DefaultThemeStyle = new CheckEditStyle(this);
        }

        /// <summary>
        /// Nullable state: true is checked, false is unchecked, null is indeterminate. The cast
        /// accepts both a boxed bool and null.
        /// </summary>
        public bool? IsChecked {
            get { return (bool?)GetValue(IsCheckedProperty); }
            set { SetValue(IsCheckedProperty, value); }
        }
        public bool AllowIndeterminateInput {
            get { return (bool)GetValue(AllowIndeterminateInputProperty); }
            set { SetValue(AllowIndeterminateInputProperty, value); }
        }
        public string Label {
            get { return (string)GetValue(LabelProperty); }
            set { SetValue(LabelProperty, value); }
        }
        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        /// <summary>
        /// The converter lets XAML give the size as a named font size as well as a number.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double LabelFontSize {
            get { return (double)GetValue(LabelFontSizeProperty); }
            set { SetValue(LabelFontSizeProperty, value); }
        }
        public string LabelFontFamily {
            get { return (string)GetValue(LabelFontFamilyProperty); }
            set { SetValue(LabelFontFamilyProperty, value); }
        }
        public FontAttributes LabelFontAttributes {
            get { return (FontAttributes)GetValue(LabelFontAttributesProperty); }
            set { SetValue(LabelFontAttributesProperty, value); }
        }
        public TextAlignment LabelHorizontalAlignment {
            get { return (TextAlignment)GetValue(LabelHorizontalAlignmentProperty); }
            set { SetValue(LabelHorizontalAlignmentProperty, value); }
        }
        public TextAlignment LabelVerticalAlignment {
            get { return (TextAlignment)GetValue(LabelVerticalAlignmentProperty); }
            set { SetValue(LabelVerticalAlignmentProperty, value); }
        }
        public TextDecorations LabelTextDecorations {
            get { return (TextDecorations)GetValue(LabelTextDecorationsProperty); }
            set { SetValue(LabelTextDecorationsProperty, value); }
        }
        public CheckBoxPosition CheckBoxPosition {
            get { return (CheckBoxPosition)GetValue(CheckBoxPositionProperty); }
            set { SetValue(CheckBoxPositionProperty, value); }
        }
        public TextAlignment CheckBoxAlignment {
            get { return (TextAlignment)GetValue(CheckBoxAlignmentProperty); }
            set { SetValue(CheckBoxAlignmentProperty, value); }
        }
        public double CheckBoxIndent {
            get { return (double)GetValue(CheckBoxIndentProperty); }
            set { SetValue(CheckBoxIndentProperty, value); }
        }
        public Color CheckBoxColor {
            get { return (Color)GetValue(CheckBoxColorProperty); }
            set { SetValue(CheckBoxColorProperty, value); }
        }
        public Color CheckedCheckBoxColor {
            get { return (Color)GetValue(CheckedCheckBoxColorProperty); }
            set { SetValue(CheckedCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckBoxColorProperty); }
            set { SetValue(DisabledCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckedCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); }
            set { SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        }
        public ImageSource CheckedCheckBoxImage {
            get { return (ImageSource)GetValue(CheckedCheckBoxImageProperty); }
            set { SetValue(CheckedCheckBoxImageProperty, value); }
        }
        public ImageSource UncheckedCheckBoxImage {
            get { return (ImageSource)GetValue(UncheckedCheckBoxImageProperty); }
            set { SetValue(UncheckedCheckBoxImageProperty, value); }
        }
        public ImageSource IndeterminateCheckBoxImage {
            get { return (ImageSource)GetValue(IndeterminateCheckBoxImageProperty); }
            set { SetValue(IndeterminateCheckBoxImageProperty, value); }
        }

        /// <summary>
        /// Assigned only in the constructor; with no setter it cannot be replaced afterwards.
        /// </summary>
        internal CheckEditStyle DefaultThemeStyle { get; }
        /// <summary>
        /// Reports edits made inside one of the three check box images, tagged with the image's
        /// state.
        /// </summary>
        internal event EventHandler<CheckEditIconPropertyChangedEventArgs> IconPropertyChanged;

        /// <summary>
        /// The base call comes first, so BindingContext already holds the new value before it is
        /// pushed into each image; images that are null are skipped.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(CheckedCheckBoxImage);
            SetInheritedContext(UncheckedCheckBoxImage);
            SetInheritedContext(IndeterminateCheckBoxImage);
        }
        /// <summary>
        /// ImageSource is a BindableObject, so it can take an inherited binding context. A null
        /// image means that state has no custom image, so nothing is done.
        /// </summary>
        void SetInheritedContext(BindableObject bindable) {
            if(bindable != null)
                SetInheritedBindingContext(bindable, BindingContext);
        }
        /// <summary>
        /// The old image is unsubscribed before the new one is subscribed, so a replaced image
        /// stops reporting and the control keeps no handler on it. Removal works because the same
        /// instance method is passed on every call for a given state. The new image is also given
        /// the current context right away, since OnBindingContextChanged only runs on later context
        /// changes. Example: swapping image A for B leaves only B's edits raising
        /// IconPropertyChanged.
        /// </summary>
        void OnImageChanged(ImageSource oldSource, ImageSource newSource, PropertyChangedEventHandler propertyChangedHandler) {
            if(oldSource != null)
                oldSource.PropertyChanged -= propertyChangedHandler;
            if(newSource != null) {
                newSource.PropertyChanged += propertyChangedHandler;
                SetInheritedContext(newSource);
            }
        }
        /// <summary>
        /// The three handlers differ only in the state they attach; the sender image itself is not
        /// forwarded.
        /// </summary>
        void OnCheckedImagePropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(CheckEditIconType.Checked, e.PropertyName);
        }
        void OnUncheckedImagePropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(CheckEditIconType.Unchecked, e.PropertyName);
        }
        void OnIndeterminateImagePropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(CheckEditIconType.Indeterminate, e.PropertyName);
        }
        /// <summary>
        /// With no subscriber, the null-conditional call skips the invocation and also skips
        /// creating the event args.
        /// </summary>
        void RaiseIconPropertyChanged(CheckEditIconType iconType, string propertyName) {
            IconPropertyChanged?.Invoke(this, new CheckEditIconPropertyChangedEventArgs(iconType, propertyName));
        }
    }
}
