using System;
using DevExpress.XamarinForms.Core.Utils;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace Example {
    static class NumericAndDate {
        public static void Show(Android.Content.Context context) {
            var numericEdit = new NumericEdit { LabelText = "Weight", DisplayFormat = "{0:N2} kg", MinValue = 0, MaxValue = 100 };
            var dateEdit = new DateEdit { LabelText = "Date", DisplayFormat = "yyyy-MM-dd", MinDate = new DateTime(2024, 1, 1) };
            var page = new ContentPage { Content = new StackLayout { Children = { numericEdit, dateEdit } } };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            numericEdit.Manager.MinValue = numericEdit.MinValue;
            numericEdit.Manager.MaxValue = numericEdit.MaxValue;
            numericEdit.Manager.DisplayFormat = numericEdit.DisplayFormat;
            numericEdit.Manager.Text = "42.5";
            dateEdit.Date = new DateTime(2024, 5, 17);

            Console.WriteLine($"NumericEdit '{numericEdit.LabelText}': Value={numericEdit.Value}, Text={numericEdit.Manager.Text}, TextColor={numericEdit.DefaultThemeStyle.ActualTextColor.ToHex()}");
            Console.WriteLine($"DateEdit '{dateEdit.LabelText}': Date={DisplayTextHelper.Instance.GetDisplayText(dateEdit.DisplayFormat, dateEdit.Date)}, MinDate={dateEdit.MinDate:yyyy-MM-dd}, BorderColor={dateEdit.DefaultThemeStyle.ActualBorderColor.ToHex()}");
        }
    }
}
