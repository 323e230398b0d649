/*
 * Renders a DataFormView over a Delivery object and inspects the native form it produces. The
 * native form's initialize call supplies a data provider and an editor factory. Through these,
 * every group and editor is walked, and each native editor is built, configured and printed. The
 * demo then asks the native side to validate a Weight entry and collapses a group from the native
 * listener, reading the result back on the Forms side.
 */
using System;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using Android.Runtime;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;
using NativeDataFormView = DevExpress.Xamarin.Android.Editors.DataFormView;

namespace Example {
    static class DataForm {
        public static void Show(Android.Content.Context context) {
            var dataForm = new DataFormView { DataObject = new Delivery() };
            var page = new ContentPage { Content = dataForm };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            var renderer = Platform.CreateRendererWithContext(dataForm, context);
            var native = (NativeDataFormView)((Android.Views.ViewGroup)renderer.View).GetChildAt(0);
            // Single throws unless exactly one initialize call was recorded; its first two
            // arguments are the JNI handles of the provider and the factory.
            var initialize = JavaHeap.CallsOf(native).Single(c => c.Name == "initialize");
            // DoNotTransfer wraps the existing handle without taking ownership of it.
            var provider = Java.Lang.Object.GetObject<DXDataFormDataProvider>((IntPtr)initialize.Args[0], JniHandleOwnership.DoNotTransfer);
            var factory = Java.Lang.Object.GetObject<DataFormEditorFactory>((IntPtr)initialize.Args[1], JniHandleOwnership.DoNotTransfer);
            Console.WriteLine($"DataFormView over {dataForm.DataObject.GetType().Name} -> {renderer.GetType().Name}: native commit mode {native.CommitMode}, provider {provider.GetType().Name}, editors from {factory.GetType().Name}");

            var groups = provider.Groups;
            for(int g = 0; g < groups.Count; g++) {
                Console.WriteLine($"  Group '{groups[g].HeaderText}' (collapsed: {groups[g].Collapsed}, header background #{groups[g].HeaderBackgroundColor:X8})");
                var editors = provider.GetEditors(g);
                for(int e = 0; e < editors.Count; e++) {
                    var info = editors[e];
                    var editor = factory.Create(context, info.Type, g, e);
                    // Choices are fetched only when IsSourceUpdated is true; otherwise choices
                    // stays null and no count is printed.
                    var choices = provider.IsSourceUpdated(g, e) ? provider.GetPickerDataSource(g, e) : null;
                    var value = provider.GetSourcePropertyValue(g, e);
                    editor.Configure();
                    editor.Value = value;
                    // A Java.Util.Date value prints as epoch milliseconds through Time;
                    // IsLastElementInLine false is reported as sharing a row.
                    Console.WriteLine($"    {info.Type} {info.FieldName}: label '{info.LabelText}', value '{(value is Java.Util.Date date ? date.Time + " ms" : value)}', text '{provider.GetEditorDisplayText(g, e)}'{(choices != null ? $" of {choices.Count} choices" : "")}{(info.ReadOnly ? ", read-only" : "")}{(provider.IsLastElementInLine(g, e) ? "" : ", shares its row")} -> {editor.GetType().Name}");
                }
            }

            var weight = Find(provider, nameof(Delivery.Weight));
            // 80 lies outside the Range(0, 30) declared on Delivery.Weight; the text is sent as a
            // Java string with Weight's group and editor indexes.
            Console.WriteLine($"  Native form validates Weight=80: {provider.Validate(new Java.Lang.String("80"), weight.Group, weight.Editor).ErrorText}");
            // Name is looked up because it belongs to the Address group; only its group index is
            // used.
            var address = Find(provider, nameof(Delivery.Name));
            // The collapse is reported through the native form's changed listener, so the Forms
            // group must pick it up from there.
            JavaHeap.PeerOf<IOnDataFromChangedListener>(native, "changedListener").GroupCollapseChanged(address.Group, true);
            Console.WriteLine($"  Native form collapsed group 'Address': IsCollapsed={dataForm.Groups.Single(x => x.GroupName == "Address").IsCollapsed}");
        }

        /// <summary>
        /// Scans groups in order and returns the indexes of the first editor whose FieldName
        /// matches, or (-1, -1) when none does.
        /// </summary>
        static (int Group, int Editor) Find(DXDataFormDataProvider provider, string fieldName) {
            for(int g = 0; g < provider.Groups.Count; g++) {
                var editors = provider.GetEditors(g);
                for(int e = 0; e < editors.Count; e++)
                    if(editors[e].FieldName == fieldName)
                        return (g, e);
            }
            return (-1, -1);
        }
    }
    enum Priority { Low, Normal, Urgent }

    /// <summary>
    /// The attributes drive the form. Name and Street go to group Address, and Weight and Priority
    /// go to group Parcel. Date and Insured share row 1 in that order. Number has only a getter.
    /// </summary>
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
        [DataFormItemPosition(RowOrder = 1, ItemOrderInRow = 0)]
        public DateTime Date { get; set; } = new DateTime(2024, 5, 17);
        [DataFormItemPosition(RowOrder = 1, ItemOrderInRow = 1)]
        public bool Insured { get; set; } = true;
        [DataFormItemPosition(RowOrder = 2)]
        public int Number { get; } = 1042;
    }
}
