/*
 * Time editor control. Bindable properties hold the edited value in two forms: Time as a nullable
 * DateTime and TimeSpan as a nullable TimeSpan. Both are two-way by default and null until set.
 * Other properties cover the display format, the hour format mode, picker visibility and an
 * optional time icon. Clicks on the icon flow through ITimeEditController:
 * HasTimeIconClickedHandler reports whether a handler or a command exists, and SendTimeIconClicked
 * dispatches to both. Changes inside the icon's ImageSource are forwarded as icon property
 * notifications.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class TimeEdit : EditBase, ITimeEditController {
        static readonly BindableRegistrar<TimeEdit> builder = BindableRegistrar.New<TimeEdit>();
        public static readonly BindableProperty TimeFormatModeProperty = builder.Register(x => x.TimeFormatMode).WithDefaultValue(TimeFormatMode.Auto).AsProperty();
        /// <summary>
        /// On change, OnIconChanged receives the old and new sources together with
        /// OnTimeIconPropertyChanged, the handler that reports the icon's property changes tagged
        /// as IconType.Time.
        /// </summary>
        public static readonly BindableProperty TimeIconProperty = builder.Create(t => t.TimeIcon).WithDefaultValue(null as ImageSource).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnTimeIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty TimeIconCommandProperty = builder.Register(t => t.TimeIconCommand).AsProperty();
        public static readonly BindableProperty TimeIconCommandParameterProperty = builder.Register(t => t.TimeIconCommandParameter).AsProperty();
        public static readonly BindableProperty TimeProperty = builder.Register(x => x.Time).WithDefaultValue(null as DateTime?).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty TimeSpanProperty = builder.Register(x => x.TimeSpan).WithDefaultValue(null as TimeSpan?).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty FormatProperty = builder.Register(x => x.Format).AsProperty();
        public static readonly BindableProperty IsPickerShownProperty = builder.Register(x => x.IsPickerShown).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty IsTimeIconVisibleProperty = builder.Register(x => x.IsTimeIconVisible).WithDefaultValue(true).AsProperty();
        public static readonly BindableProperty TimeIconColorProperty = builder.Register(x => x.TimeIconColor).AsProperty();

        public TimeFormatMode TimeFormatMode {
            get { return (TimeFormatMode)GetValue(TimeFormatModeProperty); }
            set { SetValue(TimeFormatModeProperty, value); }
        }
        public DateTime? Time {
            get { return (DateTime?)GetValue(TimeProperty); }
            set { SetValue(TimeProperty, value); }
        }
        public TimeSpan? TimeSpan {
            get { return (TimeSpan?)GetValue(TimeSpanProperty); }
            set { SetValue(TimeSpanProperty, value); }
        }
        public string Format {
            get { return (string)GetValue(FormatProperty); }
            set { SetValue(FormatProperty, value); }
        }
        public bool IsPickerShown {
            get { return (bool)GetValue(IsPickerShownProperty); }
            set { SetValue(IsPickerShownProperty, value); }
        }
        public bool IsTimeIconVisible {
            get { return (bool)GetValue(IsTimeIconVisibleProperty); }
            set { SetValue(IsTimeIconVisibleProperty, value); }
        }
        public Color TimeIconColor {
            get { return (Color)GetValue(TimeIconColorProperty); }
            set { SetValue(TimeIconColorProperty, value); }
        }
        public ImageSource TimeIcon {
            get { return (ImageSource)GetValue(TimeIconProperty); }
            set { SetValue(TimeIconProperty, value); }
        }
        public ICommand TimeIconCommand {
            get { return (ICommand)GetValue(TimeIconCommandProperty); }
            set { SetValue(TimeIconCommandProperty, value); }
        }
        public object TimeIconCommandParameter {
            get { return GetValue(TimeIconCommandParameterProperty); }
            set { SetValue(TimeIconCommandParameterProperty, value); }
        }

        /// <summary>
        /// The backing delegate is separate from the public event so that HasTimeIconClickedHandler
        /// and SendTimeIconClicked can test and invoke it directly.
        /// </summary>
        event HandledEventHandler timeIconClicked;
        public event HandledEventHandler TimeIconClicked {
            // The notification comes after the delegate is updated, so anything that then reads
            // HasTimeIconClickedHandler sees the new subscription state.
            add {
                timeIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Time);
            }
            remove {
                timeIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Time);
            }
        }

        public event EventHandler TimeChanged;

        /// <summary>
        /// Called once Time and TimeSpan agree again after either of them changed.
        /// </summary>
        internal void OnTimeChanged() {
            // Raised with EventArgs.Empty and no old or new time, so handlers read Time or
            // TimeSpan themselves.
            TimeChanged?.Invoke(this, EventArgs.Empty);
        }
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // The icon source goes to SetInheritedContext after the base update, when
            // BindingContext already holds the new value.
            SetInheritedContext(TimeIcon);
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            // TimeEdit adds no style type of its own and uses a plain EditBaseStyle as its default
            // theme style.
            return new EditBaseStyle(this);
        }
        bool ITimeEditController.HasTimeIconClickedHandler {
            // True when either a TimeIconClicked subscriber or a TimeIconCommand exists; a command
            // alone is enough.
            get { return timeIconClicked != null || TimeIconCommand != null; }
        }
        bool ITimeEditController.SendTimeIconClicked() {
            // Handled starts false and subscribers may set it. The command is then executed
            // whether or not Handled was set. Only the subscribers' flag is returned, so a command
            // with no subscriber yields false.
            HandledEventArgs args = new HandledEventArgs(false);
            timeIconClicked?.Invoke(this, args);
            ExecuteCommand(TimeIconCommand, TimeIconCommandParameter);
            return args.Handled;
        }
        void OnTimeIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Only the property name is forwarded; the sender is not.
            RaiseIconPropertyChanged(IconType.Time, e.PropertyName);
        }
    }
}
