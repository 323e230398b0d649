using System.ComponentModel;
using System.Windows.Input;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class TimeEdit : EditBase, ITimeEditController {
        static readonly BindableRegistrar<TimeEdit> builder = BindableRegistrar.New<TimeEdit>();
        public static readonly BindableProperty TimeFormatModeProperty = builder.Register(x => x.TimeFormatMode).WithDefaultValue(TimeFormatMode.Auto).AsProperty();
        public static readonly BindableProperty TimeIconProperty = builder.Create(t => t.TimeIcon).WithDefaultValue(null as ImageSource).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnTimeIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty TimeIconCommandProperty = builder.Register(t => t.TimeIconCommand).AsProperty();
        public static readonly BindableProperty TimeIconCommandParameterProperty = builder.Register(t => t.TimeIconCommandParameter).AsProperty();

        public TimeFormatMode TimeFormatMode {
            get { return (TimeFormatMode)GetValue(TimeFormatModeProperty); }
            set { SetValue(TimeFormatModeProperty, value); }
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

        event HandledEventHandler timeIconClicked;
        public event HandledEventHandler TimeIconClicked {
            add {
                timeIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Time);
            }
            remove {
                timeIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Time);
            }
        }

        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(TimeIcon);
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new EditBaseStyle(this);
        }
        bool ITimeEditController.HasTimeIconClickedHandler {
            get { return timeIconClicked != null || TimeIconCommand != null; }
        }
        bool ITimeEditController.SendTimeIconClicked() {
            HandledEventArgs args = new HandledEventArgs(false);
            timeIconClicked?.Invoke(this, args);
            ExecuteCommand(TimeIconCommand, TimeIconCommandParameter);
            return args.Handled;
        }
        void OnTimeIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Time, e.PropertyName);
        }
    }
}
