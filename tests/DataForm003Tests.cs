/*
 * Exercises the data form: how DataFormView turns an object's properties or a dictionary's entries
 * into typed items, what the attributes set on them, and when items are rebuilt. It also covers
 * how DataFormDataSource sorts items into ordered groups, how validation draws on annotations, the
 * ValidateProperty event and the object's error interfaces, how items read, write, format and list
 * values, and how DataFormBridge forwards changes to a native form, here a recorder.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Globalization;
using System.Linq;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xunit;

namespace Tests {
    public class DataForm003Tests {
        /// <summary>
        /// xUnit builds a new instance for every test, so each starts with Forms initialised and
        /// the invariant culture, which fixes formats such as 05/17/1990 and 72.5 below.
        /// </summary>
        public DataForm003Tests() {
            Forms.Init(new Android.Content.Context(), null);
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public enum Kind { Home, Work }

        /// <summary>
        /// Name and Age share group Main with RowOrder 2 and 1, Id has only a getter, Hidden is
        /// made invisible and Skipped is kept out of generation; only Name raises PropertyChanged,
        /// which the bridge test relies on.
        /// </summary>
        public class Person : INotifyPropertyChanged {
            string name;
            [DataFormDisplayOptions(LabelText = "Full name", GroupName = "Main")]
            [DataFormItemPosition(RowOrder = 2)]
            public string Name { get { return name; } set { name = value; PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(nameof(Name))); } }
            [DataFormDisplayOptions(GroupName = "Main")]
            [DataFormItemPosition(RowOrder = 1)]
            public int Age { get; set; }
            [DisplayFormat(DataFormatString = "{0:N1}")]
            public double Weight { get; set; }
            public DateTime Birthday { get; set; }
            public TimeSpan WakeUp { get; set; }
            public bool Married { get; set; }
            public Kind Kind { get; set; }
            public Uri Site { get; set; }
            public int Id { get; } = 7;
            [DataFormDisplayOptions(IsVisible = false)]
            public string Hidden { get; set; }
            [DataFormDisplayOptions(SkipAutoGenerating = true)]
            public string Skipped { get; set; }
            public event PropertyChangedEventHandler PropertyChanged;
        }

        /// <summary>
        /// Each property's attribute picks an editor kind and one of its settings, checked once
        /// this type replaces Person on a form.
        /// </summary>
        public class Signup {
            [DataFormTextEditor(Placeholder = "your login")]
            public string Login { get; set; }
            [DataFormPasswordEditor]
            public string Password { get; set; }
            [DataFormMultilineEditor(MaxLineCount = 3)]
            public string Notes { get; set; }
            [DataFormNumericEditor(Suffix = "kg")]
            public string Mass { get; set; }
            [DataFormMaskedEditor(Mask = "000-000")]
            public string Code { get; set; }
            [DataFormComboBoxEditor(ValueMember = "Id")]
            public int City { get; set; }
            [DataFormDateEditor(DisplayFormat = "D")]
            public DateTime Since { get; set; }
        }

        /// <summary>
        /// Writes every call down as its name and argument so a test can compare the exact order;
        /// both Validate overloads report success and GetValue always gives null.
        /// </summary>
        class RecordingForm : INativeDataForm {
            public readonly List<string> Calls = new List<string>();
            public CommitMode CommitMode { get; set; }
            public CommitMode ValidationMode { get; set; }
            public void ResetValue(string propertyName) { Calls.Add("ResetValue " + propertyName); }
            public bool Validate(string propertyName) { Calls.Add("Validate " + propertyName); return true; }
            public bool Validate() { Calls.Add("Validate"); return true; }
            public void Commit(string propertyName) { Calls.Add("Commit " + propertyName); }
            public void Commit() { Calls.Add("Commit"); }
            public void ViewsStructureChanged() { Calls.Add("ViewsStructureChanged"); }
            public void ViewsStructureChanged(string groupName) { Calls.Add("ViewsStructureChanged " + groupName); }
            public void UpdateAllGroups() { Calls.Add("UpdateAllGroups"); }
            public void UpdateAllEditors() { Calls.Add("UpdateAllEditors"); }
            public void UpdateGroup(string groupName) { Calls.Add("UpdateGroup " + groupName); }
            public void UpdateEditor(string propertyName) { Calls.Add("UpdateEditor " + propertyName); }
            public object GetValue(string propertyName) { return null; }
        }

        /// <summary>
        /// Single throws when no item or more than one item has the field name, so a test also
        /// fails on duplicates.
        /// </summary>
        static T Item<T>(DataFormView form, string fieldName) where T : DataFormItem {
            return (T)form.Items.Single(i => i.FieldName == fieldName);
        }

        [Fact]
        public void ObjectPropertiesBecomeItemsOfTheirKindWithAttributeSettings() {
            var form = new DataFormView { DataObject = new Person() };
            var source = new DataFormDataSource(form);
            // Items keep declaration order, not RowOrder, so Name stays ahead of Age; Hidden still
            // gets an item, only marked invisible, while Skipped gets none.
            Assert.Equal(new[] { "Name", "Age", "Weight", "Birthday", "WakeUp", "Married", "Kind", "Site", "Id", "Hidden" }, form.Items.Select(i => i.FieldName));
            Assert.IsType<DataFormTextItem>(Item<DataFormItem>(form, "Name"));
            Assert.IsType<DataFormNumericItem>(Item<DataFormItem>(form, "Weight"));
            Assert.IsType<DataFormDateItem>(Item<DataFormItem>(form, "Birthday"));
            Assert.IsType<DataFormTimeItem>(Item<DataFormItem>(form, "WakeUp"));
            Assert.IsType<DataFormSwitchItem>(Item<DataFormItem>(form, "Married"));
            Assert.IsType<DataFormComboBoxItem>(Item<DataFormItem>(form, "Kind"));
            // A Uri has no editor kind of its own, so Site falls to a custom item.
            Assert.IsType<DataFormCustomItem>(Item<DataFormItem>(form, "Site"));
            // Id has a getter only, so its item is read-only; Age has a setter and is not.
            Assert.True(Item<DataFormItem>(form, "Id").IsReadOnly);
            Assert.False(Item<DataFormItem>(form, "Age").IsReadOnly);
            Assert.False(Item<DataFormItem>(form, "Hidden").IsVisible);
            Assert.Equal("Full name", Item<DataFormItem>(form, "Name").LabelText);
            Assert.Equal("{0:N1}", Item<DataFormItem>(form, "Weight").DisplayFormat);
            // Inside a group RowOrder decides: Age with 1 comes before Name with 2.
            Assert.Equal(new[] { "Age", "Name" }, source.GetGroupItems("Main").Select(i => i.FieldName));
            form.EditorLabelHorizontalAlignment = LayoutAlignment.Center;
            // Name's attributes set no label alignment, so the form's Center comes through the
            // merged info.
            Assert.Equal(LayoutAlignment.Center, DataFormEditorMergedInfo.Make(Item<DataFormItem>(form, "Name"), form).LabelHorizontalAlignment);

            // A DataObject of another type rebuilds the items from Signup's properties and
            // attributes.
            form.DataObject = new Signup();
            Assert.Equal("your login", Item<DataFormTextItem>(form, "Login").Placeholder);
            Assert.IsType<DataFormPasswordItem>(Item<DataFormItem>(form, "Password"));
            Assert.Equal(3, Item<DataFormMultilineItem>(form, "Notes").MaxLineCount);
            Assert.Equal("kg", Item<DataFormNumericItem>(form, "Mass").Suffix);
            Assert.Equal("000-000", Item<DataFormMaskedItem>(form, "Code").Mask);
            Assert.Equal("Id", Item<DataFormComboBoxItem>(form, "City").ValueMember);
            Assert.Equal("D", Item<DataFormDateItem>(form, "Since").DisplayFormat);
        }

        public class Badge {
            [DataFormDisplayOptions(LabelText = "Ident", LabelMinWidth = 0)]
            [DataFormItemPosition(RowOrder = 1)]
            public int Id { get; }
            [DataFormDateEditor(MinDate = "12/31/2020")]
            public DateTime Since { get; set; }
        }

        [Fact]
        public void AttributesKeepReadOnlyRowSpanZeroWidthsAndInvariantDates() {
            var culture = CultureInfo.CurrentCulture;
            // A day-first culture such as de-DE could not read 12/31/2020, so getting 31 December
            // shows the attribute's date is parsed with the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try {
                var form = new DataFormView { DataObject = new Badge(), EditorLabelMinWidth = 50 };
                new DataFormDataSource(form);
                var id = DataFormEditorMergedInfo.Make(Item<DataFormItem>(form, "Id"), form);
                Assert.True(id.IsReadOnly);
                Assert.Equal(1, id.RowSpan);
                // The item's LabelMinWidth of 0 beats the form's 50, so zero counts as a value
                // that is set, not as unset.
                Assert.Equal(0, id.MinLabelWidth);
                Assert.Equal(new DateTime(2020, 12, 31), Item<DataFormDateItem>(form, "Since").MinDate);
            } finally {
                CultureInfo.CurrentCulture = culture;
            }
        }

        [Fact]
        public void DictionaryEntriesBecomeItemsThatReadAndWriteTheEntries() {
            // Entries give items by the type of their values; Note holds null and gets none.
            var record = new Dictionary<string, object> { ["Name"] = "Ann", ["Age"] = 30, ["Born"] = new DateTime(1990, 5, 17), ["Note"] = null };
            var form = new DataFormView { DataObject = record };
            new DataFormDataSource(form);
            Assert.Equal(new[] { "Name", "Age", "Born" }, form.Items.Select(i => i.FieldName));
            Assert.IsType<DataFormNumericItem>(Item<DataFormItem>(form, "Age"));
            Assert.Equal("05/17/1990", Item<DataFormItem>(form, "Born").GetDisplayText());
            Item<DataFormItem>(form, "Name").SetValue("Bo");
            Assert.Equal("Bo", record["Name"]);

            // The dictionary type is the same, yet Age now holds a string and its item becomes a
            // text item: for a dictionary the items follow the entry values.
            form.DataObject = new Dictionary<string, object> { ["Name"] = "Cy", ["Age"] = "thirty", ["Born"] = new DateTime(1991, 1, 2), ["Note"] = null };
            Assert.IsType<DataFormTextItem>(Item<DataFormItem>(form, "Age"));
        }

        public class Pet {
            public string Name { get; set; }
            public int Legs { get; set; }
        }

        [Fact]
        public void HandItemsStayAndOnlyAnotherTypeOfObjectRegeneratesItems() {
            var form = new DataFormView { DataObject = new Person { Name = "Ann" } };
            // An item added by hand before generation takes the place of the generated Name item
            // rather than sitting beside it.
            var handItem = new DataFormTextItem { FieldName = "Name", LabelText = "By hand" };
            form.Items.Add(handItem);
            new DataFormDataSource(form);
            Assert.Same(handItem, form.Items.Single(i => i.FieldName == "Name"));
            Assert.Equal("Ann", handItem.GetValue());
            var generated = form.Items.ToList();

            // Another object of the same type keeps the very same items, and the hand item now
            // reads the new Name.
            form.DataObject = new Person { Name = "Bo" };
            Assert.Equal(generated, form.Items);
            Assert.Equal("Bo", handItem.GetValue());

            // A Pet is another type, so the items are rebuilt; the hand item stays first and Legs
            // is generated after it.
            form.DataObject = new Pet { Name = "Rex", Legs = 4 };
            Assert.Equal(new[] { "Name", "Legs" }, form.Items.Select(i => i.FieldName));
            Assert.Same(handItem, form.Items[0]);
            Assert.Equal("Rex", handItem.GetValue());
        }

        [Fact]
        public void HandItemWithoutGenerationReadsANewObjectOfAnotherType() {
            var form = new DataFormView { IsAutoGenerationEnabled = false };
            var name = new DataFormTextItem { FieldName = "Name" };
            form.Items.Add(name);
            // Generation is off and the form gets a renderer instead of a DataFormDataSource; the
            // only item, added by hand, still reads from an object of a type it has not seen.
            Xamarin.Forms.Platform.Android.Platform.CreateRendererWithContext(form, new Android.Content.Context());
            form.DataObject = new Pet { Name = "Bo" };
            Assert.Equal("Bo", name.GetValue());
        }

        /// <summary>
        /// Name carries no group, so it lands in the &lt;default&gt; group; Phone and Mail share
        /// Contact though City sits between them.
        /// </summary>
        public class Address {
            public string Name { get; set; }
            [DataFormDisplayOptions(GroupName = "Contact")]
            public string Phone { get; set; }
            [DataFormDisplayOptions(GroupName = "Place")]
            public string City { get; set; }
            [DataFormDisplayOptions(GroupName = "Contact")]
            public string Mail { get; set; }
        }

        [Fact]
        public void GroupsComeFromItemGroupNamesInOrderWithThemeHeaderColours() {
            var form = new DataFormView { DataObject = new Address() };
            form.Groups.Add(new DataFormGroup("Place") { Order = 0, IsCollapsed = true });
            var source = new DataFormDataSource(form);
            // Place, given Order 0, is listed before Contact although Phone, Contact's first
            // property, is declared before City; the default group comes first.
            Assert.Equal(new[] { "<default>", "Place", "Contact" }, source.GetGroups().Select(g => g.GroupName));
            Assert.False(source.GetGroup("<default>").IsHeaderVisible);
            Assert.True(source.GetGroup("Place").IsCollapsed);
            Assert.False(source.GetGroup("Contact").IsCollapsed);
            Assert.Equal(new[] { "Phone", "Mail" }, source.GetGroupItems("Contact").Select(i => i.FieldName));
            // GetItem takes a group index and an item index: group 2 is Contact, and its item 1,
            // after Phone, is Mail.
            Assert.Equal("Mail", form.GetItem(2, 1).FieldName);
            var oldPhone = Item<DataFormItem>(form, "Phone");
            var phone = new DataFormTextItem { FieldName = "Phone", GroupName = "Contact" };
            // Putting a new item at the old one's index in Items also swaps it into the group's
            // list.
            form.Items[form.Items.IndexOf(oldPhone)] = phone;
            Assert.Contains(phone, source.GetGroupItems("Contact"));
            Assert.DoesNotContain(oldPhone, source.GetGroupItems("Contact"));

            var page = new ContentPage { Content = form };
            // The header colour comes from whichever theme dictionary the page merges and changes
            // when the themes are swapped; a colour set on the form itself wins over both.
            page.Resources.MergedDictionaries.Add(new LightTheme());
            Assert.Equal(Color.FromHex("#F9F9F9"), form.GroupHeaderBackgroundColor);
            page.Resources.MergedDictionaries.Clear();
            page.Resources.MergedDictionaries.Add(new DarkTheme());
            Assert.Equal(Color.FromHex("#424242"), form.GroupHeaderBackgroundColor);
            form.GroupHeaderBackgroundColor = Color.Red;
            Assert.Equal(Color.Red, form.GroupHeaderBackgroundColor);
        }

        /// <summary>
        /// Errors come from four places: the Required and Range annotations, the ValidateProperty
        /// handler added below, the IDataErrorInfo indexer for Mail and GetErrors for Phone.
        /// </summary>
        public class Account : IDataErrorInfo, INotifyDataErrorInfo {
            [Required(ErrorMessage = "Name is required")]
            public string Name { get; set; }
            [Range(0, 150)]
            public int Age { get; set; }
            public string Mail { get; set; }
            public string Phone { get; set; }
            public string this[string columnName] { get { return columnName == "Mail" && !Mail.Contains("@") ? "Not a mail address" : null; } }
            public string Error { get { return null; } }
            public bool HasErrors { get { return true; } }
            public event EventHandler<DataErrorsChangedEventArgs> ErrorsChanged;
            public IEnumerable GetErrors(string propertyName) {
                return propertyName == "Phone" ? new[] { "Too short", "No area code" } : null;
            }
        }

        [Fact]
        public void ValidationReportsAnnotationEventAndObjectErrors() {
            var account = new Account { Name = "Ann", Age = 30, Mail = "ann", Phone = "12" };
            var form = new DataFormView { DataObject = account };
            new DataFormDataSource(form);
            form.ValidateProperty += (s, e) => {
                if(e.PropertyName == "Age" && (int)e.NewValue > 100) {
                    e.HasError = true;
                    e.ErrorText = $"{e.NewValue} is older than {e.CurrentValue} can get";
                }
            };
            // PreValidate with an empty string fails Required and returns its ErrorMessage.
            Assert.Equal("Name is required", form.PreValidate("", Item<DataFormItem>(form, "Name")).ErrorMessage);
            // 200 breaks both the 0 to 150 Range and the handler's limit of 100; the annotation's
            // message is the one returned.
            Assert.Equal("The field Age must be between 0 and 150.", form.Validate(200, Item<DataFormItem>(form, "Age")).ErrorMessage);
            // 120 passes Range, so the handler's message comes back, with NewValue 120 and
            // CurrentValue the stored Age of 30.
            Assert.Equal("120 is older than 30 can get", form.Validate(120, Item<DataFormItem>(form, "Age")).ErrorMessage);
            Assert.False(form.PreValidate(40, Item<DataFormItem>(form, "Age")).HasError);
            // PostValidate asks the object itself: the indexer finds no @ in ann.
            Assert.Equal("Not a mail address", form.PostValidate(Item<DataFormItem>(form, "Mail")).ErrorMessage);
            // Each of the two GetErrors messages is followed by a line break, the last one too.
            Assert.Equal("Too short" + Environment.NewLine + "No area code" + Environment.NewLine, form.Validate("12", Item<DataFormItem>(form, "Phone")).ErrorMessage);
        }

        [Fact]
        public void EachItemKindReadsWritesAndFormatsItsValue() {
            var person = new Person { Name = "Ann", Age = 30, Weight = 72.45, Birthday = new DateTime(1990, 5, 17, 0, 0, 0, DateTimeKind.Local), WakeUp = new TimeSpan(7, 30, 0), Married = true, Kind = Kind.Work, Site = new Uri("http://example.org") };
            var form = new DataFormView { DataObject = person };
            new DataFormDataSource(form);
            Assert.Equal("Ann", Item<DataFormItem>(form, "Name").GetDisplayText());
            // The Weight attribute's {0:N1} rounds 72.45 to one decimal, giving 72.5.
            Assert.Equal("72.5", Item<DataFormItem>(form, "Weight").GetDisplayText());
            Assert.Equal("30", Item<DataFormItem>(form, "Age").GetDisplayText());
            Assert.Equal("05/17/1990", Item<DataFormItem>(form, "Birthday").GetDisplayText());
            Assert.Equal("07:30", Item<DataFormItem>(form, "WakeUp").GetDisplayText());
            Assert.Equal("True", Item<DataFormItem>(form, "Married").GetDisplayText());
            Assert.Equal("Work", Item<DataFormItem>(form, "Kind").GetDisplayText());

            Item<DataFormItem>(form, "Name").SetValue("Bo");
            Item<DataFormItem>(form, "Birthday").SetValue(new DateTime(2000, 1, 2, 0, 0, 0, DateTimeKind.Local));
            Item<DataFormItem>(form, "Kind").SetValue(Kind.Home);
            // Writing null into Site does not clear it, as the NotNull check below shows.
            Item<DataFormItem>(form, "Site").SetValue(null);
            // Text that is no number still changes the int Age: it goes from 30 to 0.
            Item<DataFormItem>(form, "Age").SetValue("not a number");
            Assert.Equal("Bo", person.Name);
            // DateTime equality ignores Kind, so the Local value written compares equal to this
            // unspecified one.
            Assert.Equal(new DateTime(2000, 1, 2), person.Birthday);
            Assert.Equal(Kind.Home, person.Kind);
            Assert.NotNull(person.Site);
            Assert.Equal(0, person.Age);
        }

        public class City {
            public int Id { get; set; }
            public string Name { get; set; }
        }

        /// <summary>
        /// Only City gets a list, three entries with a null between them; any other property gets
        /// null.
        /// </summary>
        class CitySource : IPickerSourceProvider {
            public IEnumerable GetSource(string propertyName) {
                return propertyName == "City" ? new[] { new City { Id = 5, Name = "Oslo" }, null, new City { Id = 9, Name = "Rome" } } : null;
            }
        }

        [Fact]
        public void PickerItemsListEnumValuesOrAGivenSource() {
            var form = new DataFormView { DataObject = new Person() };
            new DataFormDataSource(form);
            var kind = Item<DataFormComboBoxItem>(form, "Kind");
            // Without a given source the enum's values, Home and Work, are listed.
            Assert.True(kind.MakeItemSource(null));
            Assert.Equal(new object[] { Kind.Home, Kind.Work }, kind.ActualItemsSource.Cast<object>());
            Assert.True(kind.MakeItemSource(new[] { "a", "b" }));
            // Once a plain string list is given, b sits at index 1.
            Assert.Equal(1, kind.GetIndexByValue("b"));

            form.DataObject = new Signup();
            form.PickerSourceProvider = new CitySource();
            var city = Item<DataFormComboBoxItem>(form, "City");
            var cities = form.PickerSourceProvider.GetSource(city.FieldName);
            Assert.True(city.MakeItemSource(cities));
            // The second call with the same source returns false, where the first, which set it
            // up, returned true.
            Assert.False(city.MakeItemSource(cities));
            // The null entry is left out, leaving Oslo and Rome.
            Assert.Equal(2, city.ActualItemsSource.Count);
            // With ValueMember Id, value 9 is found as Rome at index 1, and index 0 gives Oslo's
            // Id, 5.
            Assert.Equal(1, city.GetIndexByValue(9));
            Assert.Equal(5, city.GetValueByIndex(0));

            var byName = new DataFormComboBoxItem { ValueMember = "Name" };
            byName.MakeItemSource(new[] { new City { Id = 1 }, new City { Id = 2, Name = "Rome" } });
            // A City whose Name is null does not stop Rome being matched at index 1 by Name.
            Assert.Equal(1, byName.GetIndexByValue("Rome"));
        }

        [Fact]
        public void BridgeHandsChangesAndModesToTheNativeForm() {
            var person = new Person();
            // CommitMode is set before any native form exists; SetNativeForm passes it on, and the
            // later ValidationMode change goes over at once.
            var form = new DataFormView { DataObject = person, CommitMode = CommitMode.Manually };
            var native = new RecordingForm();
            var source = new DataFormDataSource(form);
            var bridge = new DataFormBridge(native, source, form);
            form.SetNativeForm(native);
            Assert.Equal(CommitMode.Manually, native.CommitMode);
            form.ValidationMode = CommitMode.PropertyChanged;
            Assert.Equal(CommitMode.PropertyChanged, native.ValidationMode);

            // The expected calls below follow these steps in order, the added item giving two
            // calls and Commit ending the list.
            person.Name = "Ann";
            Item<DataFormItem>(form, "Name").LabelText = "Who";
            Item<DataFormItem>(form, "Age").RowOrder = 5;
            Item<DataFormItem>(form, "Weight").GroupName = "Body";
            Item<DataFormItem>(form, "Weight").RowOrder = 1;
            form.Items.Add(new DataFormTextItem { FieldName = "Extra" });
            form.Commit();
            Assert.Equal(new[] { "ResetValue Name", "UpdateEditor Name", "ViewsStructureChanged Main", "UpdateEditor Weight", "ViewsStructureChanged Body", "ViewsStructureChanged", "ViewsStructureChanged <default>", "Commit" }, native.Calls);
            // Age's RowOrder went from 1 to 5, so Name with 2 now comes first in Main.
            Assert.Equal(new[] { "Name", "Age" }, source.GetGroupItems("Main").Select(i => i.FieldName));

            native.Calls.Clear();
            // A new DataObject resets every item's value on the native form, and the later change
            // to the old person adds no call.
            form.DataObject = new Person();
            person.Name = "Bo";
            Assert.Equal(form.Items.Select(i => "ResetValue " + i.FieldName), native.Calls);

            // After Dispose, item changes no longer reach the native form.
            bridge.Dispose();
            native.Calls.Clear();
            form.Items.Add(new DataFormTextItem { FieldName = "Late" });
            Assert.Empty(native.Calls);
        }
    }
}
