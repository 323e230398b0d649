using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class ComboBoxEdit : EditBase, IComboBoxEditController {
        static readonly BindableRegistrar<ComboBoxEdit> builder = BindableRegistrar.New<ComboBoxEdit>();
        public static readonly BindableProperty DisplayMemberProperty = builder.Register(x => x.DisplayMember).AsProperty();
        public static readonly BindableProperty ValueMemberProperty = builder.Register(x => x.ValueMember).AsProperty();
        public static readonly BindableProperty ItemTemplateProperty = builder.Register(x => x.ItemTemplate).AsProperty();
        public static readonly BindableProperty IsFilterEnabledProperty = builder.Register(x => x.IsFilterEnabled).WithDefaultValue(false).AsProperty();
        public static readonly BindableProperty FilterModeProperty = builder.Register(x => x.FilterMode).WithDefaultValue(FilterMode.StartsWith).AsProperty();
        public static readonly BindableProperty DropDownItemPaddingProperty = builder.Register(x => x.DropDownItemPadding).AsProperty();

        public string DisplayMember {
            get { return (string)GetValue(DisplayMemberProperty); }
            set { SetValue(DisplayMemberProperty, value); }
        }
        public string ValueMember {
            get { return (string)GetValue(ValueMemberProperty); }
            set { SetValue(ValueMemberProperty, value); }
        }
        public DataTemplate ItemTemplate {
            get { return (DataTemplate)GetValue(ItemTemplateProperty); }
            set { SetValue(ItemTemplateProperty, value); }
        }
        public bool IsFilterEnabled {
            get { return (bool)GetValue(IsFilterEnabledProperty); }
            set { SetValue(IsFilterEnabledProperty, value); }
        }
        public FilterMode FilterMode {
            get { return (FilterMode)GetValue(FilterModeProperty); }
            set { SetValue(FilterModeProperty, value); }
        }
        public Thickness DropDownItemPadding {
            get { return (Thickness)GetValue(DropDownItemPaddingProperty); }
            set { SetValue(DropDownItemPaddingProperty, value); }
        }

        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new EditBaseStyle(this);
        }
        bool IItemsController.IsDropDownItemPaddingSet() {
            return IsSet(DropDownItemPaddingProperty);
        }
        bool IComboBoxEditController.SendFilterItemEvent(object item, string constraint) {
            if(string.IsNullOrEmpty(constraint))
                return true;
            object shown = item;
            if(item != null && !string.IsNullOrEmpty(DisplayMember))
                shown = PropertyAccessor.Create(item.GetType(), DisplayMember).GetValue(item);
            string text = shown?.ToString() ?? string.Empty;
            switch(FilterMode) {
                case FilterMode.EndsWith:
                    return text.EndsWith(constraint, StringComparison.CurrentCultureIgnoreCase);
                case FilterMode.Contains:
                    return text.IndexOf(constraint, StringComparison.CurrentCultureIgnoreCase) >= 0;
                default:
                    return text.StartsWith(constraint, StringComparison.CurrentCultureIgnoreCase);
            }
        }
    }
}
