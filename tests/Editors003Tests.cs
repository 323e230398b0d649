/*
 * Tests NumericEdit and its NumericEditManager for parsing, formatting, range and null handling.
 * It also tests how icon clicks and value changes on the numeric and date editors reach events,
 * commands and bindings. The constructor runs before each test: it initializes Forms and sets the
 * invariant culture, so decimal text such as 12.5 parses and formats the same way on any machine.
 */
using System;
using System.Globalization;
using DevExpress.XamarinForms.Editors;
using Xamarin.Forms;
using Xunit;

namespace Tests {
    public class Editors003Tests {
        public Editors003Tests() {
            Forms.Init(new Android.Content.Context(), null);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Fact]
        public void NumericTextIsParsedAndShownWithDisplayFormat() {
            var edit = new NumericEdit();
            // "12.5" parses to 12.5m and shows as 12.50 kg through "{0:N2} kg"; focusing the
            // editor brings back the plain text.
            edit.Manager.DisplayFormat = "{0:N2} kg";
            edit.Manager.Text = "12.5";
            Assert.Equal(12.5m, edit.Value);
            Assert.Equal("12.50 kg", edit.Manager.Text);
            edit.Manager.IsFocused = true;
            Assert.Equal("12.5", edit.Manager.Text);
        }

        [Fact]
        public void NumericValueIsClampedOrLoopedIntoRange() {
            // With looping off, 15 is above MaxValue 10 and is clamped to 10; with looping on, 11
            // wraps around to MinValue 0.
            var manager = new NumericEditManager { AllowLooping = false };
            manager.MaxValue = 10;
            manager.MinValue = 0;
            manager.Value = 15;
            Assert.Equal(10m, manager.Value);
            manager.AllowLooping = true;
            manager.Value = 11;
            Assert.Equal(0m, manager.Value);
        }

        [Fact]
        public void EmptyNumericTextGivesNullOnlyWhenAllowed() {
            var manager = new NumericEditManager();
            manager.Text = "5";
            // While null values aren't allowed, empty text gives 0.
            manager.Text = "";
            Assert.Equal(0m, manager.Value);
            manager.AllowNullValue = true;
            manager.Text = "5";
            manager.Text = "";
            // Once null values are allowed, empty text gives null and the text stays empty.
            Assert.Null(manager.Value);
            Assert.Equal("", manager.Text);
        }

        [Fact]
        public void UpIconClickReachesEventCommandAndSteps() {
            var edit = new NumericEdit { Value = 5 };
            int clicks = 0;
            object parameter = null;
            edit.UpIconClicked += (s, e) => clicks++;
            edit.UpIconCommand = new Command(p => parameter = p);
            edit.UpIconCommandParameter = "up";
            // The call returns false here, yet the event and the command both run and the default
            // step still happens: 5 becomes 6.
            Assert.False(((INumericEditController)edit).SendUpIconClicked());
            Assert.Equal(1, clicks);
            Assert.Equal("up", parameter);
            Assert.Equal(6m, edit.Value);
        }

        [Fact]
        public void UpAndDownIconChangesReportTheirOwnIcon() {
            var edit = new NumericEdit { UpIcon = new FileImageSource(), DownIcon = new FileImageSource() };
            // Start is only a starting value, so the asserts show which icon the event actually
            // reported.
            IconType reported = IconType.Start;
            ((IEditController)edit).IconPropertyChanged += (s, e) => reported = e.IconType;
            ((FileImageSource)edit.UpIcon).File = "up.png";
            Assert.Equal(IconType.IncValue, reported);
            ((FileImageSource)edit.DownIcon).File = "down.png";
            Assert.Equal(IconType.DecValue, reported);
        }

        [Fact]
        public void DateIconClickReachesEventAndCommand() {
            var edit = new DateEdit();
            IconType changed = IconType.Start;
            ((IEditController)edit).IconClickedHandlerChanged += (s, e) => changed = e.IconType;
            object parameter = null;
            edit.DateIconClicked += (s, e) => e.Handled = true;
            edit.DateIconCommand = new Command(p => parameter = p);
            edit.DateIconCommandParameter = 3;
            var controller = (IDateEditController)edit;
            // Adding the DateIconClicked handler raised IconClickedHandlerChanged for the Date
            // icon.
            Assert.Equal(IconType.Date, changed);
            Assert.True(controller.HasDateIconClickedHandler);
            // Returns true because the event handler set Handled, and the command still receives
            // its parameter 3.
            Assert.True(controller.SendDateIconClicked());
            Assert.Equal(3, parameter);
        }

        class Model {
            public DateTime? When { get; set; }
        }

        [Fact]
        public void DateChangeRunsEventCommandAndWritesBack() {
            var model = new Model();
            var edit = new DateEdit { MinDate = new DateTime(2024, 1, 1), MaxDate = new DateTime(2024, 12, 31), BindingContext = model };
            edit.SetBinding(DateEdit.DateProperty, nameof(Model.When));
            int changes = 0, commands = 0;
            edit.DateChanged += (s, e) => changes++;
            edit.DateChangedCommand = new Command(() => commands++);
            // The new date lies between MinDate and MaxDate. One assignment raises DateChanged
            // once, runs the command once, and the binding carries the date back into the model.
            edit.Date = new DateTime(2024, 5, 17);
            Assert.Equal(new DateTime(2024, 5, 17), model.When);
            Assert.Equal(1, changes);
            Assert.Equal(1, commands);
        }
    }
}
