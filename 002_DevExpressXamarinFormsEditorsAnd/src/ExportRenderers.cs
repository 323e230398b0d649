using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using Xamarin.Forms;

[assembly: ExportRenderer(typeof(TextEdit), typeof(TextEditRenderer))]
[assembly: ExportRenderer(typeof(PasswordEdit), typeof(PasswordEditRenderer))]
[assembly: ExportRenderer(typeof(MultilineEdit), typeof(MultilineEditRenderer))]
[assembly: ExportRenderer(typeof(NumericEdit), typeof(NumericEditRenderer))]
[assembly: ExportRenderer(typeof(DateEdit), typeof(DateEditRenderer))]
[assembly: ExportRenderer(typeof(TimeEdit), typeof(TimeEditRenderer))]
[assembly: ExportRenderer(typeof(ComboBoxEdit), typeof(ComboBoxEditRenderer))]
[assembly: ExportRenderer(typeof(AutoCompleteEdit), typeof(AutoCompleteEditRenderer))]
[assembly: ExportRenderer(typeof(CheckEdit), typeof(CheckEditRenderer))]
[assembly: ExportRenderer(typeof(SimpleButton), typeof(SimpleButtonRenderer))]
[assembly: ExportRenderer(typeof(DevExpress.XamarinForms.DataForm.DataFormView), typeof(DataFormRenderer))]
[assembly: Dependency(typeof(PlatformCultureService))]
