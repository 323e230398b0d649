/*
 * Tests that DataFormRenderer turns a Xamarin.Forms data form over an Order object into what its
 * native Android form reads. NativeSide builds the form and creates the renderer. It then takes
 * the data provider and the editor factory from the recorded initialize call on the native view.
 * The tests ask the provider about groups and editors, and they build editors through the factory
 * the way the native form would. They then check that property changes, commands and native
 * callbacks cross between the two sides. DisplayText and PickerSource tie an editor to one fixed
 * (group, editor) position of the provider.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using DevExpress.XamarinForms.Editors.Android.DataForm.Editors;
using Xamarin.Forms.Platform.Android;
using Xunit;
using DataFormView = DevExpress.XamarinForms.DataForm.DataFormView;
using NativeCommitMode = Com.Devexpress.Editors.DataForm.Protocols.CommitMode;
using NativeEditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;

namespace Tests {
    public class DataFormRendererTests {
        /// <summary>
        /// The underlying values start at 1, yet Normal's picker SelectedIndex is 1, so the picker
        /// works by list position rather than by the enum's numeric value.
        /// </summary>
        enum Priority { Low = 1, Normal = 2, Urgent = 3 }

        /// <summary>
        /// Each property drives one path: grouping and label text, required and range validation,
        /// display format, editor kind, row layout, and a get-only property.
        /// </summary>
        class Order {
            [DataFormDisplayOptions(LabelText = "Recipient", GroupName = "Address")]
            [Required(ErrorMessage = "Enter a name")]
            public string Name { get; set; } = "Ann Lee";
            [DataFormDisplayOptions(GroupName = "Address")]
            [DataFormMultilineEditor]
            public string Street { get; set; } = "12 Harbour Road";
            [DataFormDisplayOptions(GroupName = "Parcel")]
            [DisplayFormat(DataFormatString = "{0:N1} kg")]
            [Range(0, 30, ErrorMessage = "At most 30 kg")]
            public double Weight { get; set; } = 4.3;
            [DataFormDisplayOptions(GroupName = "Parcel")]
            public Priority Priority { get; set; } = Priority.Normal;
            /// <summary>
            /// Date and Time share row 1 and Date comes first, so Date is the one item the first
            /// test expects not to end its line.
            /// </summary>
            [DataFormItemPosition(RowOrder = 1, ItemOrderInRow = 0)]
            public DateTime Date { get; set; } = new DateTime(2024, 5, 17);
            [DataFormItemPosition(RowOrder = 1, ItemOrderInRow = 1)]
            public TimeSpan Time { get; set; } = new TimeSpan(9, 30, 0);
            [DataFormItemPosition(RowOrder = 2)]
            [DataFormPasswordEditor]
            public string Pin { get; set; } = "1234";
            [DataFormItemPosition(RowOrder = 3)]
            [DataFormMaskedEditor(Mask = "0000")]
            public string Code { get; set; } = "0042";
            [DataFormItemPosition(RowOrder = 4)]
            public bool Insured { get; set; } = true;
            /// <summary>
            /// Get-only, so the provider reports this item as read-only.
            /// </summary>
            [DataFormItemPosition(RowOrder = 5)]
            public int Number { get; } = 1042;
        }

        // The native form's side: what DataFormRenderer handed to DataFormView.Initialize.
        class NativeSide {
            public Context Context;
            public Order Order;
            public DataFormView Form;
            public DataFormRenderer Renderer;
            /// <summary>
            /// The native view the renderer created; the tests inspect the calls recorded on it.
            /// </summary>
            public DevExpress.Xamarin.Android.Editors.DataFormView View;
            /// <summary>
            /// Provider and Factory come from the first and second arguments of the recorded
            /// initialize call.
            /// </summary>
            public DXDataFormDataProvider Provider;
            public DataFormEditorFactory Factory;

            /// <summary>
            /// setUp runs before the renderer is created, so anything it changes, such as turning
            /// off auto-generation, is already in place when the native form is first initialized.
            /// </summary>
            public NativeSide(Action<DataFormView> setUp = null) {
                Context = new Context();
                Xamarin.Forms.Forms.Init(Context, null);
                Initializer.Init();
                Order = new Order();
                Form = new DataFormView { DataObject = Order };
                setUp?.Invoke(Form);
                Renderer = (DataFormRenderer)Platform.CreateRendererWithContext(Form, Context);
                View = Renderer.Control;
                // Single throws unless initialize was recorded exactly once, so this also checks
                // that creating the renderer initializes the native form one time.
                var initialize = JavaHeap.CallsOf(View).Single(c => c.Name == "initialize");
                // The recorded arguments are raw JNI handles, and DoNotTransfer leaves ownership
                // of the handle with its current owner when the managed wrapper is obtained.
                Provider = Java.Lang.Object.GetObject<DXDataFormDataProvider>((IntPtr)initialize.Args[0], JniHandleOwnership.DoNotTransfer);
                Factory = Java.Lang.Object.GetObject<DataFormEditorFactory>((IntPtr)initialize.Args[1], JniHandleOwnership.DoNotTransfer);
            }

            /// <summary>
            /// Scans groups in order and then editors in order, and returns the first match, so a
            /// field name that appears twice resolves to the earlier position. It throws
            /// ArgumentException carrying the field name when nothing matches.
            /// </summary>
            public (int Group, int Editor) Find(string fieldName) {
                for(int g = 0; g < Provider.Groups.Count; g++) {
                    var editors = Provider.GetEditors(g);
                    for(int e = 0; e < editors.Count; e++)
                        if(editors[e].FieldName == fieldName)
                            return (g, e);
                }
                throw new ArgumentException(fieldName);
            }

            /// <summary>
            /// Builds one editor the way the native form would: create it by type, attach the
            /// display text source and, for pickers, the list source, then call Configure and load
            /// the item's value from the provider.
            /// </summary>
            public DXDataFormEditorItem CreateEditor(int g, int e) {
                var editor = Factory.Create(Context, Provider.GetEditor(g, e).Type, g, e);
                editor.DisplayTextProvider = new DisplayText(Provider, g, e);
                (editor as IDXDataFormPickerItem)?.SetPickerDataProvider(new PickerSource(Provider, g, e));
                editor.Configure();
                editor.Value = Provider.GetSourcePropertyValue(g, e);
                return editor;
            }
        }

        /// <summary>
        /// Each query goes straight to the provider at the stored position, so one instance serves
        /// exactly one editor.
        /// </summary>
        class DisplayText : DXDataFormDisplayTextProvider {
            readonly DXDataFormDataProvider provider;
            readonly int group, editor;
            public DisplayText(DXDataFormDataProvider provider, int group, int editor) {
                this.provider = provider;
                this.group = group;
                this.editor = editor;
            }
            public override string ActualDisplayFormat => provider.GetEditorDisplayFormat(group, editor);
            public override string EditorDisplayText => provider.GetEditorDisplayText(group, editor);
            public override string GetEditorDisplayTextFor(Java.Lang.Object value) => provider.GetEditorDisplayText(group, editor, value);
        }

        /// <summary>
        /// Gives a picker editor the provider's list and its updated flag for one fixed position.
        /// </summary>
        class PickerSource : Java.Lang.Object, IDXDataFormPickerDataProvider {
            readonly DXDataFormDataProvider provider;
            readonly int group, editor;
            public PickerSource(DXDataFormDataProvider provider, int group, int editor) {
                this.provider = provider;
                this.group = group;
                this.editor = editor;
            }
            public IList<Java.Lang.Object> PickerDataSource => provider.GetPickerDataSource(group, editor);
            public bool SourceUpdated() => provider.IsSourceUpdated(group, editor);
        }

        /// <summary>
        /// Keeps every value an editor reports, in order, and ignores focus changes; the tests read
        /// the last entry as the value just entered.
        /// </summary>
        class ValueListener : DXDataFormEditorItemListener {
            public List<Java.Lang.Object> Values = new List<Java.Lang.Object>();
            public override void OnFocusChanged(Android.Views.View view, bool isFocused) { }
            public override void OnValueChanged(Android.Views.View view, Java.Lang.Object value) => Values.Add(value);
        }

        [Fact]
        public void ProviderDescribesEachItemAndTheFactoryGivesEachKindItsOwnEditor() {
            var native = new NativeSide();
            // A null group means the item has no GroupName, so the test does not check its group
            // header.
            var expected = new Dictionary<string, (string Group, NativeEditorType Type, Type Editor)> {
                ["Name"] = ("Address", NativeEditorType.Text, typeof(XamarinDataFormTextEdit)),
                ["Street"] = ("Address", NativeEditorType.MultilineText, typeof(XamarinDataFormMultilineEdit)),
                ["Weight"] = ("Parcel", NativeEditorType.Numeric, typeof(XamarinDataFormNumericEdit)),
                ["Priority"] = ("Parcel", NativeEditorType.Picker, typeof(XamarinDataFormPickerEdit)),
                ["Date"] = (null, NativeEditorType.Date, typeof(XamarinDataFormDateEditor)),
                ["Time"] = (null, NativeEditorType.Time, typeof(XamarinDataFormTimeEditor)),
                ["Pin"] = (null, NativeEditorType.Password, typeof(XamarinDataFormPasswordEdit)),
                ["Code"] = (null, NativeEditorType.Mask, typeof(XamarinDataFormMaskedEdit)),
                ["Insured"] = (null, NativeEditorType.Switch, typeof(XamarinDataFormSwitchEditor)),
                ["Number"] = (null, NativeEditorType.Numeric, typeof(XamarinDataFormNumericEdit)),
            };
            var seen = new List<string>();
            var groups = native.Provider.Groups;
            for(int g = 0; g < groups.Count; g++) {
                var editors = native.Provider.GetEditors(g);
                for(int e = 0; e < editors.Count; e++) {
                    var info = editors[e];
                    // Indexing throws KeyNotFoundException for a field missing from the table, so
                    // an unexpected item fails the test.
                    var (group, type, editorType) = expected[info.FieldName];
                    if(group != null)
                        Assert.Equal(group, groups[g].HeaderText);
                    Assert.Same(type, info.Type);
                    Assert.IsType(editorType, native.Factory.Create(native.Context, info.Type, g, e));
                    // Only Number, the get-only property, may be read-only.
                    Assert.Equal(info.FieldName == "Number", info.ReadOnly);
                    // Every item ends its line except Date, which Time follows in row 1.
                    Assert.Equal(info.FieldName != "Date", native.Provider.IsLastElementInLine(g, e));
                    seen.Add(info.FieldName);
                }
            }
            // Both lists are sorted before comparing, so order doesn't matter, but a missing or
            // repeated item fails.
            Assert.Equal(expected.Keys.OrderBy(k => k), seen.OrderBy(k => k));
            var (ng, ne) = native.Find("Name");
            // The label comes from the LabelText attribute, not from the property name.
            Assert.Equal("Recipient", native.Provider.GetEditor(ng, ne).LabelText);
        }

        [Fact]
        public void EditorShowsTheItemValueAndItsDisplayText() {
            var native = new NativeSide();
            var (g, e) = native.Find("Weight");
            var editor = native.CreateEditor(g, e);
            var edit = (TextEditBase)editor.View;
            Assert.Equal("4.3", editor.Value.ToString());
            // While inactive, the text applies "{0:N1} kg", so 4.3 shows as 4.3 kg.
            Assert.Equal("4.3 kg", edit.Text);
            // An active editor shows the plain value for editing, without the display format.
            editor.Active = true;
            Assert.Equal("4.3", edit.Text);

            (g, e) = native.Find("Priority");
            var picker = native.CreateEditor(g, e);
            var combo = (DevExpress.Xamarin.Android.Editors.ComboBoxEdit)picker.View;
            // Normal is second in Low, Normal, Urgent, so its index is 1.
            Assert.Equal(1, combo.SelectedIndex);
            Assert.Equal("Normal", native.Provider.GetEditorDisplayText(g, e, picker.Value));

            (g, e) = native.Find("Time");
            var time = native.CreateEditor(g, e);
            // The time editor accepts a cleared value and reads it back as null.
            time.Value = null;
            Assert.Null(time.Value);
        }

        [Fact]
        public void EnteredValuePassesValidationAndReachesTheObjectAndAnInvalidOneIsRefused() {
            var native = new NativeSide();
            var (g, e) = native.Find("Weight");
            var editor = native.CreateEditor(g, e);
            var listener = new ValueListener();
            editor.EditorListener = listener;
            var edit = (TextEditBase)editor.View;
            // Takes the text-changed listener that the native edit holds, so the test can feed it
            // text as if a user had typed it.
            var typed = JavaHeap.PeerOf<IOnTextChangedListener>(edit, "onTextChangedListener");

            // Typing only reports a value to the listener; validation and posting to the object
            // are separate provider calls.
            typed.OnTextChanged(edit, new Java.Lang.String("12.5"));
            var value = listener.Values.Last();
            Assert.False(native.Provider.Validate(value, g, e).HasError);
            native.Provider.PostValue(value, g, e);
            Assert.Equal(12.5, native.Order.Weight);

            // 45 is outside Range(0, 30), so Validate returns the attribute's message; nothing is
            // posted, so Weight keeps 12.5.
            typed.OnTextChanged(edit, new Java.Lang.String("45"));
            var error = native.Provider.Validate(listener.Values.Last(), g, e);
            Assert.True(error.HasError);
            Assert.Equal("At most 30 kg", error.ErrorText);
            Assert.Equal(12.5, native.Order.Weight);
        }

        [Fact]
        public void CommitValidateAndResetReachTheNativeForm() {
            var native = new NativeSide();
            // These changes come after the renderer exists, and Find runs afterwards, so the
            // positions it returns are the provider's positions after the changes.
            native.Form.Groups.Add(new DataFormGroup("Empty") { Order = -5 });
            native.Form.Items.Add(new DataFormTextItem { FieldName = "Weight" });
            var (g, e) = native.Find("Weight");
            native.Form.CommitMode = DevExpress.XamarinForms.DataForm.CommitMode.Manually;
            native.Form.Commit();
            native.Form.Commit("Weight");
            native.Form.Validate("Weight");
            native.Form.ResetValue("Weight");
            // Manually on the Forms side arrives as the native Manual mode.
            Assert.Same(NativeCommitMode.Manual, native.View.CommitMode);
            // Calls are compared as text such as commit(g, e), using the position Find returned.
            var calls = JavaHeap.CallsOf(native.View).Select(c => c.ToString()).ToList();
            Assert.Contains("commit()", calls);
            Assert.Contains($"commit({g}, {e})", calls);
            Assert.Contains($"validate({g}, {e})", calls);
            Assert.Contains($"resetEditorValue({g}, {e})", calls);
            // Validate("Weight") accounts for one validate call, and the count pins the total at
            // exactly two.
            Assert.Equal(2, calls.Count(c => c.StartsWith("validate(")));
        }

        [Fact]
        public void GroupCollapsedNativelyComesBackToTheGroup() {
            var native = new NativeSide();
            var (g, _) = native.Find("Name");
            // This is the listener the native view calls, so invoking it stands in for a user
            // collapsing a group.
            var listener = JavaHeap.PeerOf<IOnDataFromChangedListener>(native.View, "changedListener");
            // The index of Name's group is the Address group.
            listener.GroupCollapseChanged(g, true);
            Assert.True(native.Form.Groups.Single(x => x.GroupName == "Address").IsCollapsed);
            Assert.True(native.Provider.GetGroup(g).Collapsed);
        }

        [Fact]
        public void GroupSettingsAndFormEnabledStateReachTheNativeForm() {
            var native = new NativeSide();
            native.Form.IsLastRowSeparatorVisible = true;
            // The group value overrides the form-wide one: Address reports false, while Parcel
            // keeps the form's true.
            native.Form.Groups.Single(x => x.GroupName == "Address").IsLastRowSeparatorVisible = false;
            Assert.False(native.Provider.GetGroup(native.Find("Name").Group).LastRowSeparatorVisible);
            Assert.True(native.Provider.GetGroup(native.Find("Weight").Group).LastRowSeparatorVisible);
            native.Form.GroupHeaderFontSize = 14.5;
            // The double font size reaches the native side as a float.
            Assert.Equal(14.5f, native.Provider.GetGroup(native.Find("Name").Group).HeaderFontSize);
            native.Form.RowSeparatorColor = Xamarin.Forms.Color.Blue;
            native.Form.RowSeparatorThickness = 1;
            var address = native.Form.Groups.Single(x => x.GroupName == "Address");
            address.RowSeparatorColor = Xamarin.Forms.Color.Transparent;
            address.RowSeparatorThickness = 0;
            var info = native.Provider.GetGroup(native.Find("Name").Group);
            // Address's own transparent color and thickness 0 win over the form's blue and 1; the
            // color is compared as an Android ARGB int.
            Assert.Equal((Xamarin.Forms.Color.Transparent.ToAndroid().ToArgb(), 0), (info.SeparatorColor, info.SeparatorThickness));

            native.Form.IsEnabled = false;
            Assert.False(native.View.Enabled);
        }

        [Fact]
        public void HandItemGetsItsEditorAndADisposedRendererLeavesTheNativeFormAlone() {
            var native = new NativeSide(form => {
                // Auto-generation is off and only one item is added by hand, both before the
                // renderer exists.
                form.IsAutoGenerationEnabled = false;
                form.Items.Add(new DataFormTextItem { FieldName = "Name" });
            });
            var (g, e) = native.Find("Name");
            // The value is the default Name of the Order.
            Assert.Equal("Ann Lee", native.CreateEditor(g, e).Value.ToString());

            native.Renderer.Dispose();
            // After Dispose, changing the data object, an item, the validation mode and a group
            // header must not throw; Record.Exception returns null when the action completes.
            Assert.Null(Record.Exception(() => {
                native.Form.DataObject = new Order();
                native.Form.Items[0].LabelText = "Who";
                native.Form.ValidationMode = DevExpress.XamarinForms.DataForm.CommitMode.PropertyChanged;
                native.Form.Groups[0].HeaderText = "Main";
            }));
        }
    }
}
