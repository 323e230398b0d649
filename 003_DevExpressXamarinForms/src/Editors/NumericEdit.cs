/*
 * NumericEdit is a bindable editor for a nullable decimal, with a range, a step, formatting, a
 * prefix and suffix, and up/down icons. Its bindable properties are declared through a shared
 * registrar or BindingUtils, with defaults set at registration. The constructor copies the
 * starting settings into a NumericEditManager and listens to its ValueChanged event. Manager
 * changes flow back into Value and then out to the ValueChanged event and ValueChangedCommand.
 * Up/down clicks reach the editor through INumericEditController; each click raises its event,
 * runs its command, and then steps the manager's value unless a handler marked the click handled.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class NumericEdit : EditBase, INumericEditController {
        /// <summary>
        /// Registrar shared by most of the property fields below; each Register or Create call
        /// names the CLR property through a lambda and chains its default, binding mode or change
        /// callback.
        /// </summary>
        static readonly BindableRegistrar<NumericEdit> builder = BindableRegistrar.New<NumericEdit>();
        /// <summary>
        /// Value is nullable, but its default is 0 rather than null. It binds TwoWay by default, so
        /// a binding on Value gets user edits without an explicit Mode.
        /// </summary>
        public static readonly BindableProperty ValueProperty = builder.Register(x => x.Value).WithDefaultValue((decimal?)default(decimal)).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        /// <summary>
        /// The limits default to decimal.MinValue and MaxValue, so an editor without explicit
        /// limits accepts the full decimal range.
        /// </summary>
        public static readonly BindableProperty MinValueProperty = builder.Register(x => x.MinValue).WithDefaultValue(decimal.MinValue).AsProperty();
        public static readonly BindableProperty MaxValueProperty = builder.Register(x => x.MaxValue).WithDefaultValue(decimal.MaxValue).AsProperty();
        /// <summary>
        /// The default step is 1, so one up click turns 5 into 6.
        /// </summary>
        public static readonly BindableProperty StepValueProperty = builder.Register(x => x.StepValue).WithDefaultValue(decimal.One).AsProperty();
        public static readonly BindableProperty MaxDecimalDigitCountProperty = builder.Register(x => x.MaxDecimalDigitCount).WithDefaultValue(-1).AsProperty();
        /// <summary>
        /// Looping is off by default, so a step or a typed value beyond MinValue or MaxValue is
        /// clamped to that limit; with looping on it wraps to the other limit.
        /// </summary>
        public static readonly BindableProperty AllowLoopingProperty = builder.Register(x => x.AllowLooping).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty SelectValueOnFocusProperty = builder.Register(x => x.SelectValueOnFocus).AsProperty();
        public static readonly BindableProperty DisplayFormatProperty = builder.Register(t => t.DisplayFormat).WithDefaultValue(String.Empty).AsProperty();
        public static readonly BindableProperty AllowNullValueProperty = builder.Register(t => t.AllowNullValue).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty UpDownIconAlignmentProperty = builder.Register(x => x.UpDownIconAlignment).WithDefaultValue(UpDownIconAlignment.End).AsProperty();
        /// <summary>
        /// Unlike the properties above, both icon properties use Create with a WhenChanged
        /// callback. The callback passes the old and new ImageSource to OnIconChanged, along with
        /// the handler that forwards that icon's property changes.
        /// </summary>
        public static readonly BindableProperty UpIconProperty = builder.Create(t => t.UpIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnUpIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty DownIconProperty = builder.Create(t => t.DownIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnDownIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty IsUpDownIconVisibleProperty = builder.Register(t => t.IsUpDownIconVisible).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty DownIconColorProperty = builder.Register(t => t.DownIconColor).AsProperty();
        public static readonly BindableProperty UpIconColorProperty = builder.Register(t => t.UpIconColor).AsProperty();
        public static readonly BindableProperty IsReadOnlyProperty = builder.Register(t => t.IsReadOnly).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty UpIconCommandProperty = builder.Register(t => t.UpIconCommand).AsProperty();
        public static readonly BindableProperty UpIconCommandParameterProperty = builder.Register(t => t.UpIconCommandParameter).AsProperty();
        public static readonly BindableProperty DownIconCommandProperty = builder.Register(t => t.DownIconCommand).AsProperty();
        public static readonly BindableProperty DownIconCommandParameterProperty = builder.Register(t => t.DownIconCommandParameter).AsProperty();
        public static readonly BindableProperty ValueChangedCommandProperty = builder.Register(t => t.ValueChangedCommand).AsProperty();
        public static readonly BindableProperty ValueChangedCommandParameterProperty = builder.Register(t => t.ValueChangedCommandParameter).AsProperty();
        /// <summary>
        /// The affix properties use BindingUtils instead of the registrar. Their defaults are empty
        /// strings, 0 sizes, FontAttributes.None and transparent colours.
        /// </summary>
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, string>(x => x.Suffix, String.Empty);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, string>(x => x.Prefix, String.Empty);
        public static readonly BindableProperty AffixIndentProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, double>(x => x.AffixIndent, 0);
        public static readonly BindableProperty AffixFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, FontAttributes>(x => x.AffixFontAttributes, FontAttributes.None);
        public static readonly BindableProperty AffixFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, double>(x => x.AffixFontSize, 0);
        public static readonly BindableProperty AffixFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, String>(x => x.AffixFontFamily, null);
        public static readonly BindableProperty AffixColorProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, Color>(x => x.AffixColor, Color.Transparent);
        public static readonly BindableProperty DisabledAffixColorProperty = BindingUtils.Instance.CreateBindableProperty<NumericEdit, Color>(x => x.DisabledAffixColor, Color.Transparent);
        
        /// <summary>
        /// One manager per editor, created with the instance and never replaced; the constructor
        /// and the icon click handlers write to it.
        /// </summary>
        internal NumericEditManager Manager { get; } = new NumericEditManager();
        /// <summary>
        /// The current property values, which are the registration defaults at this point, are
        /// copied into the manager before the handler is attached. This ordering keeps these
        /// initial assignments from passing through OnManagerValueChanged and raising ValueChanged
        /// during construction.
        /// </summary>
        public NumericEdit() {
            Manager.AllowNullValue = AllowNullValue;
            Manager.AllowLooping = AllowLooping;
            Manager.Value = Value;
            Manager.MinValue = MinValue;
            Manager.MaxValue = MaxValue;
            Manager.DisplayFormat = DisplayFormat;
            Manager.ValueChanged += OnManagerValueChanged;
        }

        /// <summary>
        /// Reads may return null. AllowNullValue is passed to the manager in the constructor
        /// alongside the starting Value.
        /// </summary>
        public decimal? Value {
            get { return (decimal?)GetValue(ValueProperty); }
            set { SetValue(ValueProperty, value); }
        }
        public decimal MinValue {
            get { return (decimal)GetValue(MinValueProperty); }
            set { SetValue(MinValueProperty, value); }
        }
        public decimal MaxValue {
            get { return (decimal)GetValue(MaxValueProperty); }
            set { SetValue(MaxValueProperty, value); }
        }
        public decimal StepValue {
            get { return (decimal)GetValue(StepValueProperty); }
            set { SetValue(StepValueProperty, value); }
        }
        public int MaxDecimalDigitCount {
            get { return (int)GetValue(MaxDecimalDigitCountProperty); }
            set { SetValue(MaxDecimalDigitCountProperty, value); }
        }
        public bool AllowLooping {
            get { return (bool)GetValue(AllowLoopingProperty); }
            set { SetValue(AllowLoopingProperty, value); }
        }
        public bool SelectValueOnFocus {
            get { return (bool)GetValue(SelectValueOnFocusProperty); }
            set { SetValue(SelectValueOnFocusProperty, value); }
        }
        public String DisplayFormat {
            get { return (String)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public bool AllowNullValue {
            get { return (bool)GetValue(AllowNullValueProperty); }
            set { SetValue(AllowNullValueProperty, value); }
        }
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        
        public string Suffix { 
			get { return (string)GetValue(SuffixProperty); }
			set { SetValue(SuffixProperty, value); }
		}
        public string Prefix { 
			get { return (string)GetValue(PrefixProperty); }
			set { SetValue(PrefixProperty, value); }
		}
        public double AffixIndent { 
			get { return (double)GetValue(AffixIndentProperty); }
			set { SetValue(AffixIndentProperty, value); }
		}
        public FontAttributes AffixFontAttributes { 
			get { return (FontAttributes)GetValue(AffixFontAttributesProperty); }
			set { SetValue(AffixFontAttributesProperty, value); }
		}
        /// <summary>
        /// FontSizeConverter lets XAML set AffixFontSize with Xamarin.Forms named sizes as well as
        /// numbers.
        /// </summary>
        [Xamarin.Forms.TypeConverter(typeof(FontSizeConverter))]
        public double AffixFontSize { 
			get { return (double)GetValue(AffixFontSizeProperty); }
			set { SetValue(AffixFontSizeProperty, value); }
		}
        public string AffixFontFamily { 
			get { return (string)GetValue(AffixFontFamilyProperty); }
			set { SetValue(AffixFontFamilyProperty, value); }
		}
        public Color AffixColor { 
			get { return (Color)GetValue(AffixColorProperty); }
			set { SetValue(AffixColorProperty, value); }
		}
        public Color DisabledAffixColor { 
			get { return (Color)GetValue(DisabledAffixColorProperty); }
			set { SetValue(DisabledAffixColorProperty, value); }
		}
        
        public UpDownIconAlignment UpDownIconAlignment {
            get { return (UpDownIconAlignment)GetValue(UpDownIconAlignmentProperty); }
            set { SetValue(UpDownIconAlignmentProperty, value); }
        }
        public bool IsUpDownIconVisible {
            get { return (bool)GetValue(IsUpDownIconVisibleProperty); }
            set { SetValue(IsUpDownIconVisibleProperty, value); }
        }
        public ImageSource UpIcon {
            get { return (ImageSource)GetValue(UpIconProperty); }
            set { SetValue(UpIconProperty, value); }
        }
        public ImageSource DownIcon {
            get { return (ImageSource)GetValue(DownIconProperty); }
            set { SetValue(DownIconProperty, value); }
        }
        public Color DownIconColor {
            get { return (Color)GetValue(DownIconColorProperty); }
            set { SetValue(DownIconColorProperty, value); }
        }
        public Color UpIconColor {
            get { return (Color)GetValue(UpIconColorProperty); }
            set { SetValue(UpIconColorProperty, value); }
        }
        public ICommand UpIconCommand {
            get { return (ICommand)GetValue(UpIconCommandProperty); }
            set { SetValue(UpIconCommandProperty, value); }
        }
        public object UpIconCommandParameter {
            get { return GetValue(UpIconCommandParameterProperty); }
            set { SetValue(UpIconCommandParameterProperty, value); }
        }
        public ICommand DownIconCommand {
            get { return (ICommand)GetValue(DownIconCommandProperty); }
            set { SetValue(DownIconCommandProperty, value); }
        }
        public object DownIconCommandParameter {
            get { return GetValue(DownIconCommandParameterProperty); }
            set { SetValue(DownIconCommandParameterProperty, value); }
        }
        public ICommand ValueChangedCommand {
            get { return (ICommand)GetValue(ValueChangedCommandProperty); }
            set { SetValue(ValueChangedCommandProperty, value); }
        }
        public object ValueChangedCommandParameter {
            get { return GetValue(ValueChangedCommandParameterProperty); }
            set { SetValue(ValueChangedCommandParameterProperty, value); }
        }
        /// <summary>
        /// Raised from OnManagerValueChanged after Value has already been updated, so handlers read
        /// the new value.
        /// </summary>
        public event EventHandler ValueChanged;
        /// <summary>
        /// Handlers can set Handled to true to stop the built-in step. UpIconCommand still runs
        /// either way.
        /// </summary>
        public event HandledEventHandler UpIconClicked;
        public event HandledEventHandler DownIconClicked;

        /// <summary>
        /// The base context update runs first. Then both current icon sources are passed to
        /// SetInheritedContext, so they are given the editor's new context.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(UpIcon);
            SetInheritedContext(DownIcon);
        }
        NumericEditStyle defaultThemeStyle;
        /// <summary>
        /// Lazily cached. The cast relies on base.DefaultThemeStyle being the NumericEditStyle that
        /// CreateDefaultThemeStyle builds, and the cache is only filled once a non-null style comes
        /// back.
        /// </summary>
        internal NumericEditStyle DefaultThemeStyle { get { return defaultThemeStyle ?? (defaultThemeStyle = (NumericEditStyle)base.DefaultThemeStyle); } }
        protected override EditBaseStyle CreateDefaultThemeStyle() { return new NumericEditStyle(this); }

        /// <summary>
        /// Writes the manager's value into ValueProperty through SetValueFromRenderer, so TwoWay
        /// bindings receive it. Only after that are the event raised and ValueChangedCommand
        /// executed, so both see the updated Value. The new EventArgs carries no old or new value.
        /// </summary>
        void OnManagerValueChanged(object sender, EventArgs e) {
            SetValueFromRenderer(ValueProperty, Manager.Value);
            ValueChanged?.Invoke(this, new EventArgs());
            ExecuteCommand(ValueChangedCommand, ValueChangedCommandParameter);
        }
        /// <summary>
        /// Maps the up icon to IconType.IncValue and forwards only the name of the changed
        /// ImageSource property.
        /// </summary>
        void OnUpIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.IncValue, e.PropertyName);
        }
        /// <summary>
        /// Counterpart of OnUpIconPropertyChanged; the down icon maps to IconType.DecValue.
        /// </summary>
        void OnDownIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.DecValue, e.PropertyName);
        }
        /// <summary>
        /// Order matters here. The UpIconClicked event goes first, so a handler can set Handled
        /// before anything else happens. The command then runs regardless of Handled. Last comes
        /// the step, which is skipped when Handled is true. The caller receives the Handled flag.
        /// </summary>
        bool INumericEditController.SendUpIconClicked() {
            var e = new HandledEventArgs(false);
            UpIconClicked?.Invoke(this, e);
            ExecuteCommand(UpIconCommand, UpIconCommandParameter);
            if(!e.Handled) {
                // Lifted decimal? addition: Value 5 with StepValue 1 gives 6, while a null Value
                // gives null, so stepping from null assigns null. The result goes to the manager
                // rather than to Value, and it comes back through OnManagerValueChanged. A sum
                // outside the decimal range throws OverflowException before the manager is
                // touched.
                Manager.Value = Value + StepValue;
            }
            return e.Handled;
        }
        /// <summary>
        /// Mirrors SendUpIconClicked with the down event, command and parameter. Handled is checked
        /// only after the command has run.
        /// </summary>
        bool INumericEditController.SendDownIconClicked() {
            var e = new HandledEventArgs(false);
            DownIconClicked?.Invoke(this, e);
            ExecuteCommand(DownIconCommand, DownIconCommandParameter);
            if(!e.Handled) {
                // Value 5 with StepValue 1 gives 4, and null stays null. Subtracting below
                // decimal.MinValue throws OverflowException.
                Manager.Value = Value - StepValue;
            }
            return e.Handled;
        }
    }
}
