/*
 * Adapts a Xamarin.Forms data form and its data source to the native Android data form provider.
 * The native side asks for groups and editors by index. Each call looks up the DataFormGroup or
 * DataFormItem in the data source and builds a fresh ExpanderInfo or DataFormEditorInfo. Along the
 * way, colors become ARGB ints, dip sizes become pixels through the context's display metrics,
 * fonts become typefaces and Forms enums become native enums. Group settings the group leaves
 * unset are replaced by form-wide values from the DataFormView. Values cross in both directions
 * through DataFormValueProcessor, and validation results are turned into native error objects.
 */
using Com.Devexpress.Editors.DataForm.Protocols;
using DevExpress.XamarinForms.Core;
using DevExpress.XamarinForms.Core.Android;
using DevExpress.XamarinForms.DataForm;
using DevExpress.XamarinForms.DataForm.Validation;
using Java.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Android.Content;
using Android.Util;
using AndroidView = Android.Views.View;
using InvalidCastException = System.InvalidCastException;
using NativeCommitMode = Com.Devexpress.Editors.DataForm.Protocols.CommitMode;
using NativeLayoutAlignment = Com.Devexpress.Editors.DataForm.Protocols.LayoutAlignment;
using NativeEditorType = Com.Devexpress.Editors.DataForm.Protocols.EditorType;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    internal partial class DataFormDataProvider : DXDataFormDataProvider {
        /// <summary>
        /// Groups and items are looked up here on every call; the provider keeps no copies of them.
        /// </summary>
        private readonly DataFormDataSource dataSource;
        /// <summary>
        /// Supplies form-wide defaults, commit and validation modes, picker sources and the
        /// validation calls.
        /// </summary>
        private readonly DataFormView xfDataForm;
        /// <summary>
        /// Used for display metrics when converting dip values to pixels, and when creating
        /// renderers for custom headers.
        /// </summary>
        private readonly Context context;

        public DataFormDataProvider(Context context, DataFormView xfDataForm, DataFormDataSource dataSource) : base() {
            this.context = context;
            this.xfDataForm = xfDataForm;
            this.dataSource = dataSource;
        }

        /// <summary>
        /// The group is resolved by index, but its items are fetched by the group's name.
        /// </summary>
        public override IList<DataFormEditorInfo> GetEditors(int groupIndex) {
            ICollection<DataFormItem> items = dataSource.GetGroupItems(dataSource.GetGroup(groupIndex).GroupName);
            return MakeEditorsInfo(items);
        }

        /// <summary>
        /// Null items give an empty array. Otherwise the array follows the collection's enumeration
        /// order, and each editor's position is passed along as its row index.
        /// </summary>
        DataFormEditorInfo[] MakeEditorsInfo(ICollection<DataFormItem> items) {
            if(items == null) return new DataFormEditorInfo[] { };
            DataFormEditorInfo[] result = new DataFormEditorInfo[items.Count];
            var i = 0;
            foreach(var item in items) {
                result[i] = GetEditorInfo(item, i);
                i++;
            }
            return result;
        }
        /// <summary>
        /// Converts a Forms device-independent value to Android pixels by scaling it with the
        /// screen density. For example, 8 at density 2.0 gives 16f. Callers cast the result to int,
        /// which truncates, so 1.5 px becomes 1.
        /// </summary>
        float GetNativeDimensionValue(double xfPadding, DisplayMetrics displayMetrics) {
            return TypedValue.ApplyDimension(ComplexUnitType.Dip, (float)xfPadding, displayMetrics);
        }

        /// <summary>
        /// Fills every native group setting from the group's own properties first.
        /// MegreGroupInfoWithDataFormInfo then overwrites the settings the group did not set with
        /// form-wide values. If the order were reversed, the group's default values would overwrite
        /// the form's.
        /// </summary>
        ExpanderInfo GetGroupInfo(DataFormGroup group) {
            var displayMetrics = context.Resources.DisplayMetrics;
            var result = new ExpanderInfo(group.GroupName);
            result.HeaderBackgroundColor = group.HeaderBackgroundColor.ToAndroid().ToArgb();
            result.ContentBackgroundColor = group.ContentBackgroundColor.ToAndroid().ToArgb();
            result.HeaderFontColor = group.HeaderTextColor.ToAndroid().ToArgb();
            // A null header text falls back to the group name.
            result.HeaderText = group.HeaderText ?? group.GroupName;
            result.HeaderVisible = group.IsHeaderVisible;
            result.SeparatorColor = group.RowSeparatorColor.ToAndroid().ToArgb();
            result.SeparatorThickness = (int)GetNativeDimensionValue(group.RowSeparatorThickness, displayMetrics);
            result.LastRowSeparatorVisible = group.IsLastRowSeparatorVisible;
            result.Collapsed = group.IsCollapsed;
            result.Collapsable = group.AllowCollapse;
            result.HeaderFontSize = (float)group.HeaderFontSize;
            // The header typeface is built from the group's attributes, family and size, and is
            // not rebuilt by the merge step.
            result.HeaderFont = FontBuilder.CreateFont(group.HeaderFontAttributes, group.HeaderFontFamily, group.HeaderFontSize).ToTypeface();
            var headerPadding = group.HeaderPadding;
            result.SetHeaderPadding((int)GetNativeDimensionValue(headerPadding.Left, displayMetrics),
                (int)GetNativeDimensionValue(headerPadding.Top, displayMetrics),
                (int)GetNativeDimensionValue(headerPadding.Right, displayMetrics),
                (int)GetNativeDimensionValue(headerPadding.Bottom, displayMetrics));
            var contentPadding = group.ContentPadding;
            result.SetContentPadding((int)GetNativeDimensionValue(contentPadding.Left, displayMetrics),
                (int)GetNativeDimensionValue(contentPadding.Top, displayMetrics),
                (int)GetNativeDimensionValue(contentPadding.Right, displayMetrics),
                (int)GetNativeDimensionValue(contentPadding.Bottom, displayMetrics));
            result.EditorSpacing = (int)GetNativeDimensionValue(group.EditorHorizontalSpacing, displayMetrics);
            // CustomHeader stays unset when the group has no custom Forms header view.
            if(group.CustomHeader != null) {
                result.CustomHeader = GetView(group.CustomHeader);
            }
            MegreGroupInfoWithDataFormInfo(result, group);
            return result;
        }

        /// <summary>
        /// For each setting, a null result from GetActualValue is taken to mean the group has no
        /// value of its own. In that case the matching DataFormView property replaces what
        /// GetGroupInfo wrote. For example, if a group leaves HeaderFontSize unset and the form's
        /// GroupHeaderFontSize is 18, the native header font size becomes 18f. Header text,
        /// collapsed state and custom header have no form-level fallback here.
        /// </summary>
        void MegreGroupInfoWithDataFormInfo(ExpanderInfo info, DataFormGroup group) {
            var displayMetrics = context.Resources.DisplayMetrics;
            // Both padding steps convert each side separately, so Left, Top, Right and Bottom are
            // each truncated to whole pixels.
            if(group.GetActualValue(g => g.ContentPadding, "ContentPadding") == null) {
                var contentPadding = xfDataForm.ContentPadding;
                info.SetContentPadding((int)GetNativeDimensionValue(contentPadding.Left, displayMetrics),
                    (int)GetNativeDimensionValue(contentPadding.Top, displayMetrics),
                    (int)GetNativeDimensionValue(contentPadding.Right, displayMetrics),
                    (int)GetNativeDimensionValue(contentPadding.Bottom, displayMetrics));
            }
            if(group.GetActualValue(g => g.EditorHorizontalSpacing, "EditorHorizontalSpacing") == null) {
                info.EditorSpacing = (int)GetNativeDimensionValue(xfDataForm.EditorHorizontalSpacing, displayMetrics);
            }
            if(group.GetActualValue(g => g.HeaderBackgroundColor, "HeaderBackgroundColor") == null) {
                info.HeaderBackgroundColor = xfDataForm.GroupHeaderBackgroundColor.ToAndroid().ToArgb();
            }
            if(group.GetActualValue(g => g.ContentBackgroundColor, "ContentBackgroundColor") == null) {
                info.ContentBackgroundColor = xfDataForm.GroupContentBackgroundColor.ToAndroid().ToArgb();
            }
            if(group.GetActualValue(g => g.HeaderTextColor, "HeaderTextColor") == null) {
                info.HeaderFontColor = xfDataForm.GroupHeaderTextColor.ToAndroid().ToArgb();
            }
            if(group.GetActualValue(g => g.HeaderFontSize, "HeaderFontSize") == null) {
                info.HeaderFontSize = (float)xfDataForm.GroupHeaderFontSize;
            }
            if(group.GetActualValue(g => g.HeaderPadding, "HeaderPadding") == null) {
                var headerPadding = xfDataForm.GroupHeaderPadding;
                info.SetHeaderPadding((int)GetNativeDimensionValue(headerPadding.Left, displayMetrics),
                    (int)GetNativeDimensionValue(headerPadding.Top, displayMetrics),
                    (int)GetNativeDimensionValue(headerPadding.Right, displayMetrics),
                    (int)GetNativeDimensionValue(headerPadding.Bottom, displayMetrics));
            }
            if(group.GetActualValue(g => g.AllowCollapse, "AllowCollapse") == null) {
                info.Collapsable = xfDataForm.AllowCollapseGroups;
            }
            if(group.GetActualValue(g => g.IsHeaderVisible, "IsHeaderVisible") == null) {
                info.HeaderVisible = xfDataForm.IsGroupHeaderVisible;
            }
            if(group.GetActualValue(g => g.RowSeparatorColor, "RowSeparatorColor") == null) {
                info.SeparatorColor = xfDataForm.RowSeparatorColor.ToAndroid().ToArgb();
            }
            if(group.GetActualValue(g => g.RowSeparatorThickness, "RowSeparatorThickness") == null) {
                info.SeparatorThickness = (int)GetNativeDimensionValue(xfDataForm.RowSeparatorThickness, displayMetrics);
            }
            if(group.GetActualValue(g => g.IsLastRowSeparatorVisible, nameof(DataFormGroup.IsLastRowSeparatorVisible)) == null) {
                info.LastRowSeparatorVisible = xfDataForm.IsLastRowSeparatorVisible;
            }
        }

        /// <summary>
        /// Merges the item's settings with form-level defaults through
        /// DataFormEditorMergedInfo.Make. The horizontal alignment is then taken from the item
        /// itself rather than from the merged info.
        /// </summary>
        DataFormEditorInfo GetEditorInfo(DataFormItem editor, int rowIndex) {
            var info = GetEditorSettings(DataFormEditorMergedInfo.Make(editor, xfDataForm), editor.Id);
            info.EditorHorizontalAlignment = convert(editor.GetEditorAlignment());
            return info;
        }

        /// <summary>
        /// Commit and validation modes always come from the form. Every other setting comes from
        /// the merged editor info.
        /// </summary>
        DataFormEditorInfo GetEditorSettings(DataFormEditorMergedInfo editor, string id) {
            var info = new DataFormEditorInfo(id);
            info.FieldName = editor.FieldName;
            info.ReadOnly = editor.IsReadOnly;
            info.ReserveBottomTextLine = editor.ReserveBottomTextLine;
            info.Type = convert(editor.Type);
            info.CommitMode = convert(xfDataForm.CommitMode);
            info.ValidationMode = convert(xfDataForm.ValidationMode);
            info.RowItemIndex = editor.ItemOrderInRow;
            info.RowSpan = editor.RowSpan;
            info.LabelText = editor.LabelText;
            info.LabelPosition = convert(editor.LabelPosition);
            info.LabelHorizontalAlignment = convert(editor.LabelHorizontalAlignment);
            if(editor.LabelIcon != null) {
                // The drawable is loaded by blocking on the async conversion.
                // ConfigureAwait(false) avoids resuming on the captured synchronization context
                // while this thread waits.
                info.LabelIcon = ImageConverter.ToDrawableAsync(editor.LabelIcon).ConfigureAwait(false).GetAwaiter().GetResult();
            }
            // Label and editor widths become DXSize values whose min and max are converted to
            // whole pixels.
            info.LabelWidth = convert(editor.LabelWidth, editor.MinLabelWidth, editor.MaxLabelWidth);
            info.EditorWidth = convert(editor.EditorWidth, editor.MinEditorWidth, editor.MaxEditorWidth);
            info.Visible = editor.IsVisible;
            info.LabelVisible = editor.IsLabelVisible;
            // Help text is assigned only when it is non-empty; otherwise the info keeps its own
            // value.
            if(!string.IsNullOrEmpty(editor.HelperText)) {
                info.HelpText = editor.HelperText;
            }
            info.BackgroundColor = editor.BackgroundColor.ToAndroid().ToArgb();
            var displayMetrics = context.Resources.DisplayMetrics;
            var padding = editor.Padding;
            // Padding is converted per side from dip to whole pixels, in the order left, top,
            // right, bottom.
            info.SetPadding((int)GetNativeDimensionValue(padding.Left, displayMetrics),
                (int)GetNativeDimensionValue(padding.Top, displayMetrics),
                (int)GetNativeDimensionValue(padding.Right, displayMetrics),
                (int)GetNativeDimensionValue(padding.Bottom, displayMetrics));
            info.LabelIndent = (int)GetNativeDimensionValue(editor.LabelIndent, displayMetrics);
            // Fonts and text colors are applied last, after layout values.
            SetFontSettings(info, editor);
            return info;
        }

        /// <summary>
        /// The bottom text size is passed as the raw Forms number without dip conversion; the same
        /// applies to the label text size below.
        /// </summary>
        void BuildAndApplyBottomFont(DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            Font font = FontBuilder.CreateFont(editor.BottomTextFontAttributes, editor.BottomTextFontFamily, editor.BottomTextFontSize);
            info.BottomTextTypeface = font.ToTypeface();
            info.BottomTextSize = (float)editor.BottomTextFontSize;
        }

        void BuildAndApplyLabelFont(DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            Font font = FontBuilder.CreateFont(editor.LabelFontAttributes, editor.LabelFontFamily, editor.LabelFontSize);
            info.LabelTextTypeface = font.ToTypeface();
            info.LabelTextSize = (float)editor.LabelFontSize;
        }

        /// <summary>
        /// Builds the bottom and label fonts, then converts the error, helper and label colors to
        /// ARGB ints.
        /// </summary>
        void SetFontSettings(DataFormEditorInfo info, DataFormEditorMergedInfo editor) {
            BuildAndApplyBottomFont(info, editor);
            BuildAndApplyLabelFont(info, editor);
            info.LabelTextTypeface = FontBuilder.CreateFont(editor.LabelFontAttributes, editor.LabelFontFamily, editor.LabelFontSize).ToTypeface();
            info.ErrorFontColor = editor.ErrorColor.ToAndroid().ToArgb();
            info.HelperFontColor = editor.HelperColor.ToAndroid().ToArgb();
            info.LabelFontColor = editor.LabelColor.ToAndroid().ToArgb();
        }

        /// <summary>
        /// Star sizes keep their value as an unconverted weight, while absolute and auto sizes are
        /// converted from dip to pixels. Min and max are always converted and truncated to int. For
        /// example, star 2 gives value 2f with IsStar true, and absolute 100 at density 3 gives
        /// 300f.
        /// </summary>
        internal DXSize convert(GridLength size, double minValue, double maxValue) {
            var displayMetrics = context.Resources.DisplayMetrics;
            var value = size.IsStar ? (float)size.Value : GetNativeDimensionValue(size.Value, displayMetrics);
            return new DXSize(value, (int)GetNativeDimensionValue(minValue, displayMetrics), (int)GetNativeDimensionValue(maxValue, displayMetrics), size.IsStar, size.IsAuto);
        }
        /// <summary>
        /// Same conversion as the GridLength overload, except the auto flag is always passed as
        /// false.
        /// </summary>
        internal DXSize convert(DataFormItemLength size, double minValue, double maxValue) {
            var displayMetrics = context.Resources.DisplayMetrics;
            var value = size.IsStar ? (float)size.Value : GetNativeDimensionValue(size.Value, displayMetrics);
            return new DXSize(value, (int)GetNativeDimensionValue(minValue, displayMetrics), (int)GetNativeDimensionValue(maxValue, displayMetrics), size.IsStar, false);
        }

        /// <summary>
        /// Manually maps to Manual and PropertyChanged maps to Input. Any value not listed throws
        /// NotImplementedException with the value's name.
        /// </summary>
        NativeCommitMode convert(DevExpress.XamarinForms.DataForm.CommitMode commitMode) {
            switch(commitMode) {
                case DevExpress.XamarinForms.DataForm.CommitMode.Manually:
                    return NativeCommitMode.Manual;
                case DevExpress.XamarinForms.DataForm.CommitMode.LostFocus:
                    return NativeCommitMode.LostFocus;
                case DevExpress.XamarinForms.DataForm.CommitMode.PropertyChanged:
                    return NativeCommitMode.Input;
                default:
                    throw new NotImplementedException(commitMode.ToString());
            }
        }

        /// <summary>
        /// One-to-one mapping of the four Forms alignments; any other value throws.
        /// </summary>
        NativeLayoutAlignment convert(global::Xamarin.Forms.LayoutAlignment alignment) {
            switch(alignment) {
                case global::Xamarin.Forms.LayoutAlignment.Start:
                    return NativeLayoutAlignment.Start;
                case global::Xamarin.Forms.LayoutAlignment.Center:
                    return NativeLayoutAlignment.Center;
                case global::Xamarin.Forms.LayoutAlignment.End:
                    return NativeLayoutAlignment.End;
                case global::Xamarin.Forms.LayoutAlignment.Fill:
                    return NativeLayoutAlignment.Fill;
                default:
                    throw new NotImplementedException(alignment.ToString());
            }
        }

        /// <summary>
        /// Only Left, Right and Top are mapped; any other position throws.
        /// </summary>
        EditorLabelPosition convert(DevExpress.XamarinForms.DataForm.DataFormLabelPosition labelPosition) {
            switch(labelPosition) {
                case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Left:
                    return EditorLabelPosition.Left;
                case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Right:
                    return EditorLabelPosition.Right;
                case DevExpress.XamarinForms.DataForm.DataFormLabelPosition.Top:
                    return EditorLabelPosition.Top;
                default:
                    throw new NotImplementedException(labelPosition.ToString());
            }
        }

        /// <summary>
        /// Unlike the other converters, an unknown editor type falls back to a text editor instead
        /// of throwing.
        /// </summary>
        NativeEditorType convert(DevExpress.XamarinForms.DataForm.EditorType editorType) {
            switch(editorType) {
                case DevExpress.XamarinForms.DataForm.EditorType.Switch:
                    return NativeEditorType.Switch;
                case DevExpress.XamarinForms.DataForm.EditorType.Checkbox:
                    return NativeEditorType.Checkbox;
                case DevExpress.XamarinForms.DataForm.EditorType.Text:
                    return NativeEditorType.Text;
                case DevExpress.XamarinForms.DataForm.EditorType.Time:
                    return NativeEditorType.Time;
                case DevExpress.XamarinForms.DataForm.EditorType.Date:
                    return NativeEditorType.Date;
                case DevExpress.XamarinForms.DataForm.EditorType.Picker:
                    return NativeEditorType.Picker;
                case DevExpress.XamarinForms.DataForm.EditorType.MultilineText:
                    return NativeEditorType.MultilineText;
                case DevExpress.XamarinForms.DataForm.EditorType.Password:
                    return NativeEditorType.Password;
                case DevExpress.XamarinForms.DataForm.EditorType.Currency:
                    return NativeEditorType.Currency;
                case DevExpress.XamarinForms.DataForm.EditorType.Custom:
                    return NativeEditorType.Custom;
                case DevExpress.XamarinForms.DataForm.EditorType.Numeric:
                    return NativeEditorType.Numeric;
                case DevExpress.XamarinForms.DataForm.EditorType.DateTime:
                    return NativeEditorType.DateTime;
                case DevExpress.XamarinForms.DataForm.EditorType.Percent:
                    return NativeEditorType.Percent;
                case DevExpress.XamarinForms.DataForm.EditorType.Mask:
                    return NativeEditorType.Mask;
                default:
                    return NativeEditorType.Text;
            }
        }

        /// <summary>
        /// Every read rebuilds a new array from the data source's current groups.
        /// </summary>
        public override IList<ExpanderInfo> Groups {
            get { return MakeGroupsInfo(dataSource.GetGroups()); }
        }
        /// <summary>
        /// A null group list gives an empty array, so the native side never receives null.
        /// </summary>
        ExpanderInfo[] MakeGroupsInfo(IList<DataFormGroup> groups) {
            if(groups == null) return new ExpanderInfo[] { };
            ExpanderInfo[] result = new ExpanderInfo[groups.Count];
            for(int i = 0; i < groups.Count; i++) {
                result[i] = GetGroupInfo(groups[i]);
            }
            return result;
        }
        /// <summary>
        /// Reuses the Forms view's existing renderer, or creates one with this context. If the
        /// native view already sits in a RendererContainer, that container is returned as is.
        /// Otherwise the view is detached from any other parent before being wrapped in a new
        /// container.
        /// </summary>
        AndroidView GetView(View groupCustomHeader) {
            IVisualElementRenderer renderer = Platform.GetRenderer(groupCustomHeader);
            renderer = renderer == null ? Platform.CreateRendererWithContext(groupCustomHeader, context) : renderer;
            if(renderer.View.Parent is RendererContainer)
                return renderer.View.Parent as RendererContainer;
            // An Android view can have only one parent, and adding an attached view to another
            // parent throws.
            if(renderer.View.Parent != null)
                renderer.View.RemoveFromParent();
            return new RendererContainer(context, renderer);
        }

        /// <summary>
        /// A missing item is treated as the last element in its line.
        /// </summary>
        public override bool IsLastElementInLine(int groupId, int editorId) {
            var item = dataSource.GetGroupItem(dataSource.GetGroup(groupId).GroupName, editorId);
            return item == null || dataSource.IsLastItemInLine(item);
        }

        /// <summary>
        /// The editor index doubles as the row index passed to GetEditorInfo.
        /// </summary>
        public override DataFormEditorInfo GetEditor(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return GetEditorInfo(item, editorId);
        }
        /// <summary>
        /// Returns null when no item exists at these indices.
        /// </summary>
        public override string GetEditorDisplayFormat(int groupId, int editorId) {
            var dataFormItem = dataSource.GetItem(groupId, editorId);
            return dataFormItem?.DisplayFormat;
        }
        public override string GetEditorDisplayText(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return item?.GetDisplayText();
        }
        /// <summary>
        /// A null native value gives null. Otherwise the value is converted to the item's managed
        /// form and then formatted by the item.
        /// </summary>
        public override string GetEditorDisplayText(int groupId, int editorId, Java.Lang.Object value) {
            var item = dataSource.GetItem(groupId, editorId);
            if(value == null)
                return null;
            return item.GetDisplayText(DataFormValueProcessor.ConvertFromNative(value, item));
        }
        /// <summary>
        /// A null property value stays null. Other values are converted to their native form, which
        /// for combo-box items goes through the picker processor.
        /// </summary>
        public override Java.Lang.Object GetSourcePropertyValue(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var value = item.GetValue();
            if(value == null)
                return null;
            return DataFormValueProcessor.ConvertToNative(value, item, context);
        }
        public override ExpanderInfo GetGroup(int groupId) {
            var group = dataSource.GetGroup(groupId);
            return GetGroupInfo(group);
        }
        /// <summary>
        /// Delegates to GetSource, which returns null when the item or its field name is missing.
        /// </summary>
        public override IList<Java.Lang.Object> GetPickerDataSource(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return GetSource(item);
        }
        /// <summary>
        /// Returns false when the item or its field name is missing. For combo-box items, it
        /// rebuilds the item's source from the form's PickerSourceProvider and reports
        /// MakeItemSource's result. For every other item it returns true.
        /// </summary>
        public override bool IsSourceUpdated(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            if(item == null || string.IsNullOrEmpty(item.FieldName)) return false;
            var comboBoxItem = item as DataFormComboBoxItem;
            if(comboBoxItem != null) {
                IEnumerable source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
                return comboBoxItem.MakeItemSource(source);
            }
            return true;
        }
        /// <summary>
        /// Combo-box items wrap their own ActualItemsSource as Java objects and ignore the
        /// provider's source. Other items wrap the provider's source directly. The result is null
        /// when the provider is absent or returns null.
        /// </summary>
        IList<Java.Lang.Object> GetSource(DataFormItem item) {
            if(item == null || string.IsNullOrEmpty(item.FieldName)) return null;
            IEnumerable source = xfDataForm.PickerSourceProvider?.GetSource(item.FieldName);
            var comboBoxItem = item as DataFormComboBoxItem;
            if(comboBoxItem != null) {
                return CollectionHelper.WrapElements(comboBoxItem.ActualItemsSource);
            }
            if(source == null) return null;
            return CollectionHelper.WrapElements(source);
        }

        /// <summary>
        /// Converts the native value and writes it to the item. Any exception, including a missing
        /// item or a failed conversion, is swallowed, so the value is simply not written.
        /// </summary>
        public override void PostValue(Java.Lang.Object newValue, int groupId, int editorId) {
            try {
                var item = dataSource.GetItem(groupId, editorId);
                var value = DataFormValueProcessor.ConvertFromNative(newValue, item);
                item.SetValue(value);
            } catch {
            }
        }

        /// <summary>
        /// Runs the form's validation on the value after converting it back to the item's managed
        /// form.
        /// </summary>
        public override DataFormValidationError Validate(Java.Lang.Object value, int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var obj = DataFormValueProcessor.ConvertFromNative(value, item);
            return DataFormDataProvider.ToNativeErrorInfo(xfDataForm.Validate(obj, item));
        }
        /// <summary>
        /// Same conversion as Validate, but the value goes to the form's PreValidate step.
        /// </summary>
        public override DataFormValidationError PreValidate(Java.Lang.Object value, int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            var obj = DataFormValueProcessor.ConvertFromNative(value, item);
            return DataFormDataProvider.ToNativeErrorInfo(xfDataForm.PreValidate(obj, item));
        }
        /// <summary>
        /// Post-validation takes no value; the form checks the item itself.
        /// </summary>
        public override DataFormValidationError PostValidate(int groupId, int editorId) {
            var item = dataSource.GetItem(groupId, editorId);
            return DataFormDataProvider.ToNativeErrorInfo(xfDataForm.PostValidate(item));
        }

        /// <summary>
        /// A null error gives a new error object with default fields. An empty message leaves
        /// ErrorText unset, while HasError is still copied.
        /// </summary>
        internal static DataFormValidationError ToNativeErrorInfo(ErrorInfo error) {
            var result = new DataFormValidationError();
            if(error == null) return result;
            result.HasError = error.HasError;
            if(!string.IsNullOrEmpty(error.ErrorMessage))
                result.ErrorText = error.ErrorMessage;
            return result;
        }
    }
}
