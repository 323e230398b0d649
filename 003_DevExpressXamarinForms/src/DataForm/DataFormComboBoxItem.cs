/*
 * Describes a data-form field edited through a ComboBoxEdit and keeps the list of choices that the
 * form maps values to and from. MakeItemSource is the entry point. A changed, non-null source is
 * copied into actualItemsSource with null entries dropped. A null source falls back to the enum
 * members of the bound property's type, or to no list. GetIndexByValue and GetValueByIndex then
 * translate between list positions and stored values through GetActualSourceValue, which reads
 * ValueMember from each item or uses the item itself. ConfigureEditor copies only the explicitly
 * set display properties onto the editor.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using System.Reflection;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormComboBoxItem : DataFormTextItemBase {
        /// <summary>
        /// Null until a list is built, and reset to null when no list applies; ActualItemsSource
        /// hides that null from callers.
        /// </summary>
        private List<object> actualItemsSource;
        /// <summary>
        /// Created lazily from the first item's runtime type and then reused for every later item;
        /// it is not rebuilt when ValueMember changes afterwards.
        /// </summary>
        private PropertyAccessor actualValuePropertyAccessor;

        public static BindableProperty DisplayMemberProperty = BindingUtils.Instance.CreateBindableProperty<DataFormComboBoxItem, string>(p => p.DisplayMember, null);
        public static BindableProperty ValueMemberProperty = BindingUtils.Instance.CreateBindableProperty<DataFormComboBoxItem, string>(p => p.ValueMember, null);
        public static BindableProperty ItemTemplateProperty = BindingUtils.Instance.CreateBindableProperty<DataFormComboBoxItem, DataTemplate>(p => p.ItemTemplate, null);
        public static BindableProperty IsFilterEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DataFormComboBoxItem, bool>(p => p.IsFilterEnabled, false);

        internal override EditorType EditorType => EditorType.Picker;
        public string DisplayMember {
            get { return (string)base.GetValue(DisplayMemberProperty); }
            set { base.SetValue(DisplayMemberProperty, value); }
        }
        public string ValueMember {
            get { return (string)base.GetValue(ValueMemberProperty); }
            set { base.SetValue(ValueMemberProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)base.GetValue(ItemTemplateProperty); }
            set { base.SetValue(ItemTemplateProperty, value); }
        }
        public bool IsFilterEnabled {
            get { return (bool)base.GetValue(IsFilterEnabledProperty); }
            set { base.SetValue(IsFilterEnabledProperty, value); }
        }
        public DataFormComboBoxItem() { }
        /// <summary>
        /// Copies only the attribute properties marked as set, so unset ones keep their bindable
        /// defaults.
        /// </summary>
        internal DataFormComboBoxItem(DataFormComboBoxEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("DisplayMember"))
                DisplayMember = editorAttribute.DisplayMember;
            if(editorAttribute.IsPropertySet("ValueMember"))
                ValueMember = editorAttribute.ValueMember;
            if(editorAttribute.IsPropertySet("IsFilterEnabled"))
                IsFilterEnabled = editorAttribute.IsFilterEnabled;
        }
        /// <summary>
        /// Returns null, so no fixed value type is assumed for this item.
        /// </summary>
        internal override Type GetDefaultPropertyType() {
            return null;
        }

        /// <summary>
        /// Returns a fresh empty list when none has been built, so callers never get null, but
        /// anything added to that temporary list is lost.
        /// </summary>
        public IList ActualItemsSource {
            get {
                if(actualItemsSource == null)
                    return new List<object>(0);
                return actualItemsSource;
            }
        }
        /// <summary>
        /// Last source passed to MakeItemSource, kept only to detect changes.
        /// </summary>
        IEnumerable ItemSource { get; set; }
        internal bool MakeItemSource(IEnumerable itemSource) {
            // Change detection uses Equals on the stored source. Passing the same collection again
            // does nothing even if its contents changed. While the stored source is null, every
            // call rebuilds, including repeated null calls.
            if(ItemSource == null || !ItemSource.Equals(itemSource)) {
                ItemSource = itemSource;
                if(itemSource == null)
                    TryUpdateAutoValues();
                else
                    MakeActualValues();
                // True means the choice list was rebuilt; false means the source was unchanged.
                return true;
            }
            return false;
        }
        void TryUpdateAutoValues() {
            Type accessorType;
            // Without a resolvable type, or when the type is not an enum, the list is cleared. For
            // an enum type, every member returned by Enum.GetValues becomes a choice, so a
            // property of an enum with members A and B yields two choices.
            if(!TryGetType(PropertyAccessor, out accessorType) || !accessorType.GetTypeInfo().IsEnum) {
                actualItemsSource = null;
                return;
            }
            actualItemsSource = new List<object>();
            foreach(object item in Enum.GetValues(accessorType))
                actualItemsSource.Add(item);
        }
        /// <summary>
        /// Prefers the accessor's declared type. Otherwise it falls back to the runtime type of the
        /// current value on SourceObject, which fails when that value is null.
        /// </summary>
        bool TryGetType(PropertyAccessor accessor, out Type propertyType) {
            if(accessor == null) {
                propertyType = null;
                return false;
            }
            if(accessor.PropertyType != null) {
                propertyType = accessor.PropertyType;
                return true;
            }
            propertyType = accessor.GetValue(SourceObject)?.GetType();
            return propertyType != null;
        }
        /// <summary>
        /// Linear search that compares each item's value, not the item, using object.Equals, and
        /// returns the first match. For example, items whose ValueMember values are 5 and 7,
        /// searched for 7, give index 1. An empty list or no match gives -1.
        /// </summary>
        internal int GetIndexByValue(object value) {
            if(ActualItemsSource == null || ActualItemsSource.Count <= 0)
                return -1;
            for(int i = 0; i < ActualItemsSource.Count; i++) {
                if(object.Equals(GetActualSourceValue(ActualItemsSource[i]), value))
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Out-of-range indices, including -1, return null instead of throwing.
        /// </summary>
        internal object GetValueByIndex(int index) {
            if(index >= 0 && index < ActualItemsSource.Count) {
                object item = ActualItemsSource[index];
                return GetActualSourceValue(item);
            }
            return null;
        }
        /// <summary>
        /// Null entries are skipped, so indices refer to the filtered list, not to positions in the
        /// original source.
        /// </summary>
        void MakeActualValues() {
            if(ItemSource == null)
                return;
            actualItemsSource = new List<object>();
            foreach(object item in ItemSource) {
                if(item == null) continue;
                actualItemsSource.Add(item);
            }
        }
        /// <summary>
        /// With an empty ValueMember each item is its own value.
        /// </summary>
        object GetActualSourceValue(object item) {
            if(actualValuePropertyAccessor == null && !string.IsNullOrEmpty(ValueMember))
                actualValuePropertyAccessor = PropertyAccessor.Create(item.GetType(), ValueMember, null);
            if(actualValuePropertyAccessor != null)
                return actualValuePropertyAccessor.GetValue(item);
            return item;
        }
        internal override VisualElement CreateEditor() {
            return new ComboBoxEdit();
        }
        /// <summary>
        /// Only properties explicitly set on this item are pushed, so the editor keeps its own
        /// defaults otherwise; an editor of another type gets only the base configuration.
        /// </summary>
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            ComboBoxEdit picker = editor as ComboBoxEdit;
            if(picker == null)
                return;

            if(IsSet(DisplayMemberProperty))
                picker.DisplayMember = DisplayMember;
            if(IsSet(ValueMemberProperty))
                picker.ValueMember = ValueMember;
            if(IsSet(ItemTemplateProperty))
                picker.ItemTemplate = ItemTemplate;
            if(IsSet(IsFilterEnabledProperty))
                picker.IsFilterEnabled = IsFilterEnabled;
        }
    }
}
