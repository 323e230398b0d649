/*
 * A Xamarin.Forms editor for a nullable date, with bounds, a display format and a clickable date
 * icon. Each static BindableProperty backs the CLR property of the same name through GetValue and
 * SetValue. A change to Date raises DateChanged and then runs DateChangedCommand. Icon clicks
 * arrive through IDateEditController: SendDateIconClicked raises DateIconClicked, runs
 * DateIconCommand, and reports whether a handler marked the click handled. Each subscribe or
 * unsubscribe on DateIconClicked is reported through RaiseIconClickedHandledChanged, because
 * HasDateIconClickedHandler depends on the subscriber list.
 */
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;
using System.Linq.Expressions;
using System.Windows.Input;
using DevExpress.XamarinForms.Editors.Themes;
using System.ComponentModel;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Editors.Native;

namespace DevExpress.XamarinForms.Editors {
    public class DateEdit : EditBase, IDateEditController {
        /// <summary>
        /// Used here only to register DateIconProperty; the other properties go through the static
        /// BindableRegistrar&lt;DateEdit&gt;.Register helper.
        /// </summary>
        static readonly BindableRegistrar<DateEdit> builder = BindableRegistrar.New<DateEdit>();
        /// <summary>
        /// Null by default, meaning no date is chosen. Two-way binding by default lets a date set
        /// in the control flow back to the bound source. Every change, including to or from null,
        /// goes through OnDateChanged.
        /// </summary>
        public static readonly BindableProperty DateProperty = BindableRegistrar<DateEdit>.Register(x => x.Date).WithDefaultValue(null as DateTime?).WithDefaultBinding(BindingMode.TwoWay)
                            .WhenChanged(t => {
                                t.OnDateChanged();
                            })
                            .AsProperty();
        /// <summary>
        /// DateTime.MinValue and DateTime.MaxValue as defaults leave the range open. No code in
        /// this class checks Date against either bound.
        /// </summary>
        public static readonly BindableProperty MinDateProperty = BindableRegistrar<DateEdit>.Register(x => x.MinDate).WithDefaultValue(DateTime.MinValue).WithDefaultBinding(BindingMode.TwoWay)
                            .AsProperty();
        public static readonly BindableProperty MaxDateProperty = BindableRegistrar<DateEdit>.Register(x => x.MaxDate).WithDefaultValue(DateTime.MaxValue).WithDefaultBinding(BindingMode.TwoWay)
                            .AsProperty();
        /// <summary>
        /// "D" is the .NET standard long-date format specifier.
        /// </summary>
        public static readonly BindableProperty DisplayFormatProperty = BindableRegistrar<DateEdit>.Register(x => x.DisplayFormat).WithDefaultValue("D").WithDefaultBinding(BindingMode.TwoWay)
                            .AsProperty();
        /// <summary>
        /// On a change, OnIconChanged receives the old and new sources together with
        /// OnDateIconPropertyChanged, which reports the icon's own property changes under
        /// IconType.Date.
        /// </summary>
        public static readonly BindableProperty DateIconProperty = builder.Create(t => t.DateIcon).WithDefaultValue(null as ImageSource).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnDateIconPropertyChanged))
                            .AsProperty();
        public static readonly BindableProperty DateIconCommandProperty = BindingUtils.Instance.CreateBindableProperty<DateEdit, ICommand>(t => t.DateIconCommand, null, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty DateIconCommandParameterProperty = BindingUtils.Instance.CreateBindableProperty<DateEdit, object>(t => t.DateIconCommandParameter, null, BindingMode.OneWay, null, null, null, null, null);
        public static readonly BindableProperty DateChangedCommandProperty = BindableRegistrar<DateEdit>.Register(t => t.DateChangedCommand).AsProperty();
        public static readonly BindableProperty DateChangedCommandParameterProperty = BindableRegistrar<DateEdit>.Register(t => t.DateChangedCommandParameter).AsProperty();
        public static readonly BindableProperty IsDateIconVisibleProperty = BindableRegistrar<DateEdit>.Register(x => x.IsDateIconVisible).WithDefaultValue(true)
                            .WithDefaultBinding(BindingMode.OneWay)
                            .AsProperty();
        public static readonly BindableProperty IsPickerShownProperty = BindableRegistrar<DateEdit>.Register(x => x.IsPickerShown).WithDefaultValue(false)
                            .AsProperty();
        public static readonly BindableProperty DateIconColorProperty = BindableRegistrar<DateEdit>.Register(x => x.DateIconColor)
                            .AsProperty();
        public DateTime? Date {
            get { return (DateTime?)GetValue(DateProperty); }
            set { SetValue(DateProperty, value); }
        }
        public DateTime MinDate {
            get { return (DateTime)GetValue(MinDateProperty); }
            set { SetValue(MinDateProperty, value); }
        }
        public DateTime MaxDate {
            get { return (DateTime)GetValue(MaxDateProperty); }
            set { SetValue(MaxDateProperty, value); }
        }
        public string DisplayFormat {
            get { return (string)GetValue(DisplayFormatProperty); }
            set { SetValue(DisplayFormatProperty, value); }
        }
        public ImageSource DateIcon { get { return (ImageSource)GetValue(DateIconProperty); } set { SetValue(DateIconProperty, value); } }
        public ICommand DateIconCommand { get { return (ICommand)GetValue(DateIconCommandProperty); } set { SetValue(DateIconCommandProperty, value); } }
        public object DateIconCommandParameter { get { return GetValue(DateIconCommandParameterProperty); } set { SetValue(DateIconCommandParameterProperty, value); } }
        public ICommand DateChangedCommand { get { return (ICommand)GetValue(DateChangedCommandProperty); } set { SetValue(DateChangedCommandProperty, value); } }
        public object DateChangedCommandParameter { get { return GetValue(DateChangedCommandParameterProperty); } set { SetValue(DateChangedCommandParameterProperty, value); } }
        public bool IsDateIconVisible {
            get { return (bool)GetValue(IsDateIconVisibleProperty); }
            set { SetValue(IsDateIconVisibleProperty, value); }
        }
        public bool IsPickerShown {
            get { return (bool)GetValue(IsPickerShownProperty); }
            set { SetValue(IsPickerShownProperty, value); }
        }
        public Color DateIconColor {
            get { return (Color)GetValue(DateIconColorProperty); }
            set { SetValue(DateIconColorProperty, value); }
        }
        /// <summary>
        /// Backing delegate for the custom accessors below; null means no subscriber.
        /// </summary>
        event HandledEventHandler dateIconClicked;
        /// <summary>
        /// Every add and remove reports the change, because HasDateIconClickedHandler reads this
        /// delegate and may flip between true and false.
        /// </summary>
        public event HandledEventHandler DateIconClicked {
            add {
                dateIconClicked += value;
                RaiseIconClickedHandledChanged(IconType.Date);
            }
            remove {
                dateIconClicked -= value;
                RaiseIconClickedHandledChanged(IconType.Date);
            }
        }
        public event EventHandler DateChanged;
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            // After the base class updates, DateIcon is passed to SetInheritedContext.
            SetInheritedContext(DateIcon);
        }
        /// <summary>
        /// The event runs before the command, so event subscribers see the new Date before
        /// DateChangedCommand executes.
        /// </summary>
        protected virtual void OnDateChanged() {
            DateChanged?.Invoke(this, EventArgs.Empty);
            ExecuteCommand(DateChangedCommand, DateChangedCommandParameter);
        }
        internal static readonly BindableProperty SetDateOnShowDialogProperty = BindableRegistrar<DateEdit>.Register(x => x.SetDateOnShowDialog).WithDefaultValue(true)
                            .WithDefaultBinding(BindingMode.OneWay)
                            .AsProperty();
        internal bool SetDateOnShowDialog {
            get { return (bool)GetValue(SetDateOnShowDialogProperty); }
            set { SetValue(SetDateOnShowDialogProperty, value); }
        }
        DateEditStyle defaultThemeStyle;
        /// <summary>
        /// Casts the base style once and caches it. The cast relies on the base style being the
        /// DateEditStyle that CreateDefaultThemeStyle builds.
        /// </summary>
        internal DateEditStyle DefaultThemeStyle {
            get {
                return defaultThemeStyle ?? (defaultThemeStyle = (DateEditStyle)base.DefaultThemeStyle);
            }
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new DateEditStyle(this);
        }
        /// <summary>
        /// True when there is either an event subscriber or a command, so a command alone counts as
        /// a handler.
        /// </summary>
        bool IDateEditController.HasDateIconClickedHandler {
            get { return dateIconClicked != null || DateIconCommand != null; }
        }
        /// <summary>
        /// Handled starts false, and only event subscribers can set it. DateIconCommand is passed
        /// to ExecuteCommand whatever they set. The return value therefore reflects the event
        /// handlers only, not the command.
        /// </summary>
        bool IDateEditController.SendDateIconClicked() {
            HandledEventArgs args = new HandledEventArgs(false);
            dateIconClicked?.Invoke(this, args);
            ExecuteCommand(DateIconCommand, DateIconCommandParameter);
            return args.Handled;
        }
        internal event EventHandler RaiseForceChange;
        /// <summary>
        /// Does nothing itself apart from raising RaiseForceChange; its subscribers do the work.
        /// </summary>
        internal override void FinishEdit() {
            RaiseForceChange?.Invoke(this, new EventArgs());
        }
        void OnDateIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.Date, e.PropertyName);
        }
    }
}
