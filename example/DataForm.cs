using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace Example {
    static class DataForm {
        public static void Show(Android.Content.Context context) {
            var dataForm = new DataFormView { DataObject = new Delivery() };
            var page = new ContentPage { Content = dataForm };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            using(var source = new DataFormDataSource(dataForm)) {
                Console.WriteLine($"DataFormView over {dataForm.DataObject.GetType().Name}: GroupHeaderBackgroundColor={dataForm.GroupHeaderBackgroundColor.ToHex()}");
                foreach(DataFormGroup group in source.GetGroups()) {
                    Console.WriteLine($"  Group '{group.GroupName}' (collapsed: {group.IsCollapsed})");
                    foreach(DataFormItem item in source.GetGroupItems(group.GroupName))
                        Console.WriteLine($"    {item.GetType().Name} {item.FieldName}: label '{item.LabelText ?? item.FieldName}', text '{item.GetDisplayText()}'{(item.IsReadOnly ? ", read-only" : "")}");
                }
                DataFormItem weight = dataForm.Items.First(i => i.FieldName == nameof(Delivery.Weight));
                Console.WriteLine($"  Validate {weight.FieldName}=80: {dataForm.Validate(80.0, weight).ErrorMessage}");
            }
        }
    }
    enum Priority { Low, Normal, Urgent }

    class Delivery {
        [DataFormDisplayOptions(LabelText = "Recipient", GroupName = "Address")]
        [Required]
        public string Name { get; set; } = "Ann Lee";
        [DataFormDisplayOptions(GroupName = "Address")]
        [DataFormMultilineEditor(MaxLineCount = 3)]
        public string Street { get; set; } = "12 Harbour Road";
        [DataFormDisplayOptions(GroupName = "Parcel")]
        [DataFormNumericEditor(Suffix = "kg")]
        [DisplayFormat(DataFormatString = "{0:N1} kg")]
        [Range(0, 30)]
        public double Weight { get; set; } = 4.3;
        [DataFormDisplayOptions(GroupName = "Parcel")]
        public Priority Priority { get; set; } = Priority.Normal;
        public DateTime Date { get; set; } = new DateTime(2024, 5, 17);
        public bool Insured { get; set; } = true;
        public int Number { get; } = 1042;
    }
}
