/*
 * Xamarin.Forms control describing a data form: the edited object, commit and validation modes,
 * editor label and layout settings, group header and separator styling, and the item and group
 * collections. The editing work is delegated to an INativeDataForm assigned through SetNativeForm.
 * Public Validate, Commit and ResetValue pass through to it, and they succeed or do nothing while
 * none is assigned. Getters built on Pick return an explicitly set value and otherwise fall back
 * to DefaultThemeStyle. Validation of a proposed value runs the pre-validator chain on that value
 * first, and the post-validator chain on the item's current value only when the first chain
 * passes.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.DataForm.Themes;
using DevExpress.XamarinForms.DataForm.Validation;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormView : DXStyledView<StylesCore> {
        /// <summary>
        /// The edited object starts as null until one is assigned or bound.
        /// </summary>
        public static readonly BindableProperty DataObjectProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, object>(o => o.DataObject, null);
        /// <summary>
        /// Commits default to happening on LostFocus.
        /// </summary>
        public static readonly BindableProperty CommitModeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, CommitMode>(o => o.CommitMode, CommitMode.LostFocus);
        /// <summary>
        /// ValidationMode reuses the CommitMode enum, also defaulting to LostFocus.
        /// </summary>
        public static readonly BindableProperty ValidationModeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, CommitMode>(o => o.ValidationMode, CommitMode.LostFocus);
        /// <summary>
        /// Automatic generation of items is on by default.
        /// </summary>
        public static readonly BindableProperty IsAutoGenerationEnabledProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsAutoGenerationEnabled, true);
        /// <summary>
        /// No picker source provider is set by default.
        /// </summary>
        public static readonly BindableProperty PickerSourceProviderProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, IPickerSourceProvider>(o => o.PickerSourceProvider, null);

        /// <summary>
        /// No default is passed here; the getter shows the theme value through Pick until this
        /// property is set.
        /// </summary>
        public static readonly BindableProperty ReserveBottomTextLineProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.ReserveBottomTextLine);
        public static readonly BindableProperty IsEditorLabelVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsEditorLabelVisible, true);
        /// <summary>
        /// Labels sit left of editors by default.
        /// </summary>
        public static readonly BindableProperty EditorLabelPositionProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, DataFormLabelPosition>(o => o.EditorLabelPosition, DataFormLabelPosition.Left);
        public static readonly BindableProperty EditorLabelHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, LayoutAlignment>(o => o.EditorLabelHorizontalAlignment, LayoutAlignment.Start);
        /// <summary>
        /// Label column width defaults to Auto, editor width below to Star.
        /// </summary>
        public static readonly BindableProperty EditorLabelWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, GridLength>(o => o.EditorLabelWidth, GridLength.Auto);
        public static readonly BindableProperty EditorLabelMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelMinWidth);
        public static readonly BindableProperty EditorLabelMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelMaxWidth);
        /// <summary>
        /// EditorWidth uses DataFormItemLength rather than GridLength, unlike the label width.
        /// </summary>
        public static readonly BindableProperty EditorWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, DataFormItemLength>(o => o.EditorWidth, DataFormItemLength.Star);
        public static readonly BindableProperty EditorMinWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorMinWidth);
        public static readonly BindableProperty EditorMaxWidthProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorMaxWidth);
        public static readonly BindableProperty EditorLabelIndentProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelIndent);
        /// <summary>
        /// EditorPadding, like EditorLabelIndent above, falls back to the theme through its getter.
        /// </summary>
        public static readonly BindableProperty EditorPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.EditorPadding);
        public static readonly BindableProperty EditorLabelFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.EditorLabelFontFamily);
        /// <summary>
        /// Label text defaults to size 14 and bottom text to 12; these are plain defaults with no
        /// theme fallback.
        /// </summary>
        public static readonly BindableProperty EditorLabelFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorLabelFontSize, 14);
        public static readonly BindableProperty EditorLabelFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.EditorLabelFontAttributes, FontAttributes.None);
        public static readonly BindableProperty EditorBottomTextFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.EditorBottomTextFontFamily);
        public static readonly BindableProperty EditorBottomTextFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorBottomTextFontSize, 12);
        public static readonly BindableProperty EditorBottomTextFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.EditorBottomTextFontAttributes, FontAttributes.None);
        /// <summary>
        /// The three editor colors have no default here and take theme colors through Pick until
        /// set.
        /// </summary>
        public static readonly BindableProperty EditorLabelColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorLabelColor);
        public static readonly BindableProperty EditorHelpTextColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorHelpTextColor);
        public static readonly BindableProperty EditorErrorColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.EditorErrorColor);

        /// <summary>
        /// Group collapsing and group headers are both enabled by default.
        /// </summary>
        public static readonly BindableProperty AllowCollapseGroupsProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.AllowCollapseGroups, true);
        public static readonly BindableProperty IsGroupHeaderVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsGroupHeaderVisible, true);
        /// <summary>
        /// Content padding and horizontal spacing fall back to theme values until set.
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.ContentPadding);
        public static readonly BindableProperty EditorHorizontalSpacingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.EditorHorizontalSpacing);
        /// <summary>
        /// Header background and text colors come from the theme unless set.
        /// </summary>
        public static readonly BindableProperty GroupHeaderBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupHeaderBackgroundColor);
        public static readonly BindableProperty GroupHeaderTextColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupHeaderTextColor);
        public static readonly BindableProperty GroupHeaderFontFamilyProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, string>(o => o.GroupHeaderFontFamily);
        public static readonly BindableProperty GroupHeaderFontSizeProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.GroupHeaderFontSize, 14);
        public static readonly BindableProperty GroupHeaderFontAttributesProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, FontAttributes>(o => o.GroupHeaderFontAttributes, FontAttributes.None);
        public static readonly BindableProperty GroupHeaderPaddingProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Thickness>(o => o.GroupHeaderPadding);
        /// <summary>
        /// Group content background defaults to Transparent and is read directly, not from the
        /// theme.
        /// </summary>
        public static readonly BindableProperty GroupContentBackgroundColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.GroupContentBackgroundColor, Color.Transparent);
        public static readonly BindableProperty RowSeparatorColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, Color>(o => o.RowSeparatorColor);
        public static readonly BindableProperty RowSeparatorThicknessProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, double>(o => o.RowSeparatorThickness);
        /// <summary>
        /// Last-row separator visibility comes from the theme until set.
        /// </summary>
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty = BindingUtils.Instance.CreateBindableProperty<DataFormView, bool>(o => o.IsLastRowSeparatorVisible);

        /// <summary>
        /// Both validator chains are built once per view. The pre-chain sees proposed values; the
        /// post-chain sees the item's stored value.
        /// </summary>
        readonly DataFormPropertyValidator preValidator = DataFormPropertyValidatorFactory.CreatePreValidators();
        readonly DataFormPropertyValidator postValidator = DataFormPropertyValidatorFactory.CreatePostValidators();
        /// <summary>
        /// Stays null until SetNativeForm runs; every pass-through method checks for null.
        /// </summary>
        INativeDataForm nativeForm;

        /// <summary>
        /// Items and Groups are fixed at construction, so handlers attached to them stay valid for
        /// the view's lifetime.
        /// </summary>
        public DataFormView() {
            ItemsInternal = new DataFormItemsCollection();
            GroupsInternal = new DataFormGroupsCollection();
            // The theme style is given this view at construction.
            DefaultThemeStyle = new DataFormStyle(this);
        }

        public event DataFormPropertyGenerationEventHandler GeneratePropertyItem;
        public event DataFormPropertyValidationEventHandler ValidateProperty;

        internal DataFormStyle DefaultThemeStyle { get; }
        internal DataFormItemsCollection ItemsInternal { get; }
        internal DataFormGroupsCollection GroupsInternal { get; }
        /// <summary>
        /// GetItem reads these together: a visible group's GroupName is the key of its sorted item
        /// list.
        /// </summary>
        internal IList<DataFormGroup> VisibleGroups { get; } = new List<DataFormGroup>();
        internal Dictionary<string, SortedList<DataFormItem>> GroupToItems { get; } = new Dictionary<string, SortedList<DataFormItem>>();

        /// <summary>
        /// Items and Groups expose the same internal instances, so changes through either are
        /// shared.
        /// </summary>
        public ObservableCollection<DataFormItem> Items { get { return ItemsInternal; } }
        public ObservableCollection<DataFormGroup> Groups { get { return GroupsInternal; } }

        public object DataObject {
            get { return GetValue(DataObjectProperty); }
            set { SetValue(DataObjectProperty, value); }
        }
        public CommitMode CommitMode {
            get { return (CommitMode)GetValue(CommitModeProperty); }
            set { SetValue(CommitModeProperty, value); }
        }
        public CommitMode ValidationMode {
            get { return (CommitMode)GetValue(ValidationModeProperty); }
            set { SetValue(ValidationModeProperty, value); }
        }
        public bool IsAutoGenerationEnabled {
            get { return (bool)GetValue(IsAutoGenerationEnabledProperty); }
            set { SetValue(IsAutoGenerationEnabledProperty, value); }
        }
        public IPickerSourceProvider PickerSourceProvider {
            get { return (IPickerSourceProvider)GetValue(PickerSourceProviderProperty); }
            set { SetValue(PickerSourceProviderProperty, value); }
        }

        /// <summary>
        /// Pick reads the theme value until SetValue has run. Explicitly setting false therefore
        /// overrides a theme value of true.
        /// </summary>
        public bool ReserveBottomTextLine {
            get { return Pick(ReserveBottomTextLineProperty, DefaultThemeStyle.ReserveBottomTextLine); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public bool IsEditorLabelVisible {
            // Read directly, so only the bindable default applies, with no theme fallback.
            get { return (bool)GetValue(IsEditorLabelVisibleProperty); }
            set { SetValue(IsEditorLabelVisibleProperty, value); }
        }
        public DataFormLabelPosition EditorLabelPosition {
            get { return (DataFormLabelPosition)GetValue(EditorLabelPositionProperty); }
            set { SetValue(EditorLabelPositionProperty, value); }
        }
        public LayoutAlignment EditorLabelHorizontalAlignment {
            get { return (LayoutAlignment)GetValue(EditorLabelHorizontalAlignmentProperty); }
            set { SetValue(EditorLabelHorizontalAlignmentProperty, value); }
        }
        public GridLength EditorLabelWidth {
            get { return (GridLength)GetValue(EditorLabelWidthProperty); }
            set { SetValue(EditorLabelWidthProperty, value); }
        }
        public double EditorLabelMinWidth {
            get { return (double)GetValue(EditorLabelMinWidthProperty); }
            set { SetValue(EditorLabelMinWidthProperty, value); }
        }
        public double EditorLabelMaxWidth {
            get { return (double)GetValue(EditorLabelMaxWidthProperty); }
            set { SetValue(EditorLabelMaxWidthProperty, value); }
        }
        public DataFormItemLength EditorWidth {
            get { return (DataFormItemLength)GetValue(EditorWidthProperty); }
            set { SetValue(EditorWidthProperty, value); }
        }
        public double EditorMinWidth {
            get { return (double)GetValue(EditorMinWidthProperty); }
            set { SetValue(EditorMinWidthProperty, value); }
        }
        public double EditorMaxWidth {
            get { return (double)GetValue(EditorMaxWidthProperty); }
            set { SetValue(EditorMaxWidthProperty, value); }
        }
        public double EditorLabelIndent {
            // Indent, like padding below, shows the theme value until it is set.
            get { return Pick(EditorLabelIndentProperty, DefaultThemeStyle.EditorLabelIndent); }
            set { SetValue(EditorLabelIndentProperty, value); }
        }
        public Thickness EditorPadding {
            get { return Pick(EditorPaddingProperty, DefaultThemeStyle.EditorPadding); }
            set { SetValue(EditorPaddingProperty, value); }
        }
        public string EditorLabelFontFamily {
            get { return (string)GetValue(EditorLabelFontFamilyProperty); }
            set { SetValue(EditorLabelFontFamilyProperty, value); }
        }
        public double EditorLabelFontSize {
            get { return (double)GetValue(EditorLabelFontSizeProperty); }
            set { SetValue(EditorLabelFontSizeProperty, value); }
        }
        public FontAttributes EditorLabelFontAttributes {
            get { return (FontAttributes)GetValue(EditorLabelFontAttributesProperty); }
            set { SetValue(EditorLabelFontAttributesProperty, value); }
        }
        public string EditorBottomTextFontFamily {
            get { return (string)GetValue(EditorBottomTextFontFamilyProperty); }
            set { SetValue(EditorBottomTextFontFamilyProperty, value); }
        }
        public double EditorBottomTextFontSize {
            get { return (double)GetValue(EditorBottomTextFontSizeProperty); }
            set { SetValue(EditorBottomTextFontSizeProperty, value); }
        }
        public FontAttributes EditorBottomTextFontAttributes {
            get { return (FontAttributes)GetValue(EditorBottomTextFontAttributesProperty); }
            set { SetValue(EditorBottomTextFontAttributesProperty, value); }
        }
        public Color EditorLabelColor {
            // An explicitly set color counts as set even if equal to the theme color, and it hides
            // later theme values.
            get { return Pick(EditorLabelColorProperty, DefaultThemeStyle.EditorLabelColor); }
            set { SetValue(EditorLabelColorProperty, value); }
        }
        public Color EditorHelpTextColor {
            get { return Pick(EditorHelpTextColorProperty, DefaultThemeStyle.EditorHelpTextColor); }
            set { SetValue(EditorHelpTextColorProperty, value); }
        }
        public Color EditorErrorColor {
            get { return Pick(EditorErrorColorProperty, DefaultThemeStyle.EditorErrorColor); }
            set { SetValue(EditorErrorColorProperty, value); }
        }

        public bool AllowCollapseGroups {
            get { return (bool)GetValue(AllowCollapseGroupsProperty); }
            set { SetValue(AllowCollapseGroupsProperty, value); }
        }
        public bool IsGroupHeaderVisible {
            get { return (bool)GetValue(IsGroupHeaderVisibleProperty); }
            set { SetValue(IsGroupHeaderVisibleProperty, value); }
        }
        public Thickness ContentPadding {
            // Both padding and spacing fall back to the theme until set.
            get { return Pick(ContentPaddingProperty, DefaultThemeStyle.ContentPadding); }
            set { SetValue(ContentPaddingProperty, value); }
        }
        public double EditorHorizontalSpacing {
            get { return Pick(EditorHorizontalSpacingProperty, DefaultThemeStyle.EditorHorizontalSpacing); }
            set { SetValue(EditorHorizontalSpacingProperty, value); }
        }
        public Color GroupHeaderBackgroundColor {
            get { return Pick(GroupHeaderBackgroundColorProperty, DefaultThemeStyle.GroupHeaderBackgroundColor); }
            set { SetValue(GroupHeaderBackgroundColorProperty, value); }
        }
        public Color GroupHeaderTextColor {
            get { return Pick(GroupHeaderTextColorProperty, DefaultThemeStyle.GroupHeaderTextColor); }
            set { SetValue(GroupHeaderTextColorProperty, value); }
        }
        public string GroupHeaderFontFamily {
            get { return (string)GetValue(GroupHeaderFontFamilyProperty); }
            set { SetValue(GroupHeaderFontFamilyProperty, value); }
        }
        public double GroupHeaderFontSize {
            get { return (double)GetValue(GroupHeaderFontSizeProperty); }
            set { SetValue(GroupHeaderFontSizeProperty, value); }
        }
        public FontAttributes GroupHeaderFontAttributes {
            get { return (FontAttributes)GetValue(GroupHeaderFontAttributesProperty); }
            set { SetValue(GroupHeaderFontAttributesProperty, value); }
        }
        public Thickness GroupHeaderPadding {
            get { return Pick(GroupHeaderPaddingProperty, DefaultThemeStyle.GroupHeaderPadding); }
            set { SetValue(GroupHeaderPaddingProperty, value); }
        }
        public Color GroupContentBackgroundColor {
            // Read directly, so the Transparent default shows rather than a theme value.
            get { return (Color)GetValue(GroupContentBackgroundColorProperty); }
            set { SetValue(GroupContentBackgroundColorProperty, value); }
        }
        public Color RowSeparatorColor {
            get { return Pick(RowSeparatorColorProperty, DefaultThemeStyle.RowSeparatorColor); }
            set { SetValue(RowSeparatorColorProperty, value); }
        }
        public double RowSeparatorThickness {
            // Separator color and thickness come from the theme until set.
            get { return Pick(RowSeparatorThicknessProperty, DefaultThemeStyle.RowSeparatorThickness); }
            set { SetValue(RowSeparatorThicknessProperty, value); }
        }
        public bool IsLastRowSeparatorVisible {
            get { return Pick(IsLastRowSeparatorVisibleProperty, DefaultThemeStyle.IsLastRowSeparatorVisible); }
            set { SetValue(IsLastRowSeparatorVisibleProperty, value); }
        }

        /// <summary>
        /// With no native form attached, validation reports success.
        /// </summary>
        public bool Validate() {
            return nativeForm == null || nativeForm.Validate();
        }
        public bool Validate(string propertyName) {
            // The single-property overload also reports success when nothing is attached.
            return nativeForm == null || nativeForm.Validate(propertyName);
        }
        public void Commit() {
            // Commit calls do nothing while no native form is attached.
            nativeForm?.Commit();
        }
        public void Commit(string propertyName) {
            nativeForm?.Commit(propertyName);
        }
        public void ResetValue(string propertyName) {
            // Resets one field through the native form, or does nothing without one.
            nativeForm?.ResetValue(propertyName);
        }

        /// <summary>
        /// Replacing the native form redirects all later calls. Passing null returns the
        /// pass-through methods to their no-op or success behavior.
        /// </summary>
        internal void SetNativeForm(INativeDataForm nativeForm) {
            this.nativeForm = nativeForm;
        }

        internal void NativeSizeChanged() {
            // When the native content size changes, the view's measure is invalidated so
            // Xamarin.Forms lays it out again.
            InvalidateMeasure();
        }

        /// <summary>
        /// Returns null for a group index outside VisibleGroups, a group name missing from
        /// GroupToItems, or an item index outside that list. With one visible group, groupIndex 1
        /// gives null.
        /// </summary>
        internal DataFormItem GetItem(int groupIndex, int itemIndex) {
            if(groupIndex < 0 || groupIndex >= VisibleGroups.Count)
                return null;
            SortedList<DataFormItem> items;
            if(!GroupToItems.TryGetValue(VisibleGroups[groupIndex].GroupName, out items) || itemIndex < 0 || itemIndex >= items.Count)
                return null;
            return items[itemIndex];
        }

        internal void RaiseGeneratePropertyItem(DataFormItem item) {
            // Each generated item is sent to handlers in its own event args.
            GeneratePropertyItem?.Invoke(this, new DataFormPropertyGenerationEventArgs(item));
        }

        internal void ResetEditors() {
            // Resets each item's field by name; a field name shared by two items is reset twice.
            foreach(DataFormItem item in Items)
                ResetValue(item.FieldName);
        }

        /// <summary>
        /// All subscribed handlers receive the same args object, and the result is read once after
        /// the last handler returns.
        /// </summary>
        internal ErrorInfo RaiseValidateProperty(string propertyName, object newValue, object currentValue) {
            var args = new DataFormPropertyValidationEventArgs(propertyName, newValue, currentValue);
            ValidateProperty?.Invoke(this, args);
            return args.HasError ? ErrorInfo.Error(args.ErrorText) : ErrorInfo.Valid();
        }

        internal ErrorInfo PreValidate(object newValue, DataFormItem item) {
            // Pre-validation checks the proposed value before it is stored on the item.
            return preValidator.ProceedValidation(this, item, newValue);
        }

        internal ErrorInfo PostValidate(DataFormItem item) {
            // Post-validation reads the item's current value through GetValue rather than a
            // proposed one.
            return postValidator.ProceedValidation(this, item, item.GetValue());
        }

        /// <summary>
        /// Post-validation runs only when pre-validation passes. If the pre-chain reports an error,
        /// that error is returned and the post-chain never sees the item.
        /// </summary>
        internal ErrorInfo Validate(object newValue, DataFormItem item) {
            ErrorInfo error = PreValidate(newValue, item);
            return error.HasError ? error : PostValidate(item);
        }

        /// <summary>
        /// Shared fallback for theme-aware getters. The cast assumes the stored value has type T.
        /// </summary>
        T Pick<T>(BindableProperty property, T themeValue) {
            return IsSet(property) ? (T)GetValue(property) : themeValue;
        }
    }
}
