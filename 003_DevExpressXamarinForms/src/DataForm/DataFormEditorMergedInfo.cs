/*
 * Builds one editor's display settings by combining a DataFormItem's own values with defaults
 * taken from the DataFormView. Make copies identity and per-item values straight from the item,
 * such as read-only state, field name, label text and row span. It then calls
 * ApplyMergedProperties, which fills every layout, font and color setting through GetActualOr.
 * GetActualOr uses the item's actual value when GetActualValue returns non-null, and otherwise
 * uses the matching view-level property.
 */
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    internal class DataFormEditorMergedInfo {
        public bool IsReadOnly { get; set; }
        public bool IsVisible { get; set; }
        public EditorType Type { get; set; }
        public string FieldName { get; set; }
        public string LabelText { get; set; }
        public string HelperText { get; set; }
        public ImageSource LabelIcon { get; set; }
        public bool IsLabelVisible { get; set; }
        public bool ReserveBottomTextLine { get; set; }
        public DataFormLabelPosition LabelPosition { get; set; }
        public LayoutAlignment LabelHorizontalAlignment { get; set; }
        public GridLength LabelWidth { get; set; }
        public double MinLabelWidth { get; set; }
        public double MaxLabelWidth { get; set; }
        public DataFormItemLength EditorWidth { get; set; }
        public double MinEditorWidth { get; set; }
        public double MaxEditorWidth { get; set; }
        public Thickness Padding { get; set; }
        public double LabelIndent { get; set; }
        public string BottomTextFontFamily { get; set; }
        public double BottomTextFontSize { get; set; }
        public FontAttributes BottomTextFontAttributes { get; set; }
        public string LabelFontFamily { get; set; }
        public double LabelFontSize { get; set; }
        public FontAttributes LabelFontAttributes { get; set; }
        public Color ErrorColor { get; set; }
        public Color HelperColor { get; set; }
        public Color LabelColor { get; set; }
        public Color BackgroundColor { get; set; }
        public int RowSpan { get; set; }
        public int ItemOrderInRow { get; set; }

        /// <summary>
        /// Private, so code outside this class can create instances only through Make, which also
        /// applies the merged settings.
        /// </summary>
        DataFormEditorMergedInfo() { }

        public static DataFormEditorMergedInfo Make(DataFormItem formItem, DataFormView dataFormView) {
            var result = new DataFormEditorMergedInfo() {
                IsReadOnly = formItem.IsReadOnly,
                IsVisible = formItem.IsVisible,
                FieldName = formItem.FieldName,
                Type = formItem.EditorType
            };
            // A null LabelText falls back to the field name: an item with FieldName "Email" and no
            // LabelText gets the label "Email". An empty string is not null and is kept as it is.
            result.LabelText = formItem.LabelText ?? formItem.FieldName;
            result.HelperText = formItem.HelpText;
            result.LabelIcon = formItem.LabelIcon;
            result.BackgroundColor = formItem.BackgroundColor;
            // RowSpan and ItemOrderInRow come only from the item and have no view-level fallback.
            result.RowSpan = formItem.RowSpan;
            result.ItemOrderInRow = formItem.ItemOrderInRow;
            ApplyMergedProperties(result, formItem, dataFormView);
            return result;
        }

        /// <summary>
        /// Each line pairs an item property selector and its name string with the view's
        /// corresponding property, which often carries an Editor prefix. The target names here do
        /// not always match the source: HelperColor reads HelpTextColor, and MinLabelWidth reads
        /// LabelMinWidth.
        /// </summary>
        static void ApplyMergedProperties(DataFormEditorMergedInfo result, DataFormItem formItem, DataFormView dataFormView) {
            result.IsLabelVisible = GetActualOr(formItem, o => o.IsLabelVisible, "IsLabelVisible", dataFormView.IsEditorLabelVisible);
            result.ReserveBottomTextLine = GetActualOr(formItem, o => o.ReserveBottomTextLine, "ReserveBottomTextLine", dataFormView.ReserveBottomTextLine);
            result.LabelPosition = GetActualOr(formItem, o => o.LabelPosition, "LabelPosition", dataFormView.EditorLabelPosition);
            result.LabelHorizontalAlignment = GetActualOr(formItem, it => it.LabelHorizontalAlignment, "LabelHorizontalAlignment", dataFormView.EditorLabelHorizontalAlignment);
            result.LabelWidth = GetActualOr(formItem, o => o.LabelWidth, "LabelWidth", dataFormView.EditorLabelWidth);
            result.LabelIndent = GetActualOr(formItem, o => o.LabelIndent, "LabelIndent", dataFormView.EditorLabelIndent);
            result.MinLabelWidth = GetActualOr(formItem, o => o.LabelMinWidth, "LabelMinWidth", dataFormView.EditorLabelMinWidth);
            result.MaxLabelWidth = GetActualOr(formItem, o => o.LabelMaxWidth, "LabelMaxWidth", dataFormView.EditorLabelMaxWidth);
            result.EditorWidth = GetActualOr(formItem, o => o.EditorWidth, "EditorWidth", dataFormView.EditorWidth);
            result.MinEditorWidth = GetActualOr(formItem, o => o.EditorMinWidth, "EditorMinWidth", dataFormView.EditorMinWidth);
            result.MaxEditorWidth = GetActualOr(formItem, o => o.EditorMaxWidth, "EditorMaxWidth", dataFormView.EditorMaxWidth);
            result.Padding = GetActualOr(formItem, o => o.Padding, "Padding", dataFormView.EditorPadding);
            result.BottomTextFontFamily = GetActualOr(formItem, o => o.BottomTextFontFamily, "BottomTextFontFamily", dataFormView.EditorBottomTextFontFamily);
            result.BottomTextFontSize = GetActualOr(formItem, o => o.BottomTextFontSize, "BottomTextFontSize", dataFormView.EditorBottomTextFontSize);
            result.BottomTextFontAttributes = GetActualOr(formItem, o => o.BottomTextFontAttributes, "BottomTextFontAttributes", dataFormView.EditorBottomTextFontAttributes);
            result.LabelFontFamily = GetActualOr(formItem, o => o.LabelFontFamily, "LabelFontFamily", dataFormView.EditorLabelFontFamily);
            result.LabelFontSize = GetActualOr(formItem, o => o.LabelFontSize, "LabelFontSize", dataFormView.EditorLabelFontSize);
            result.LabelFontAttributes = GetActualOr(formItem, o => o.LabelFontAttributes, "LabelFontAttributes", dataFormView.EditorLabelFontAttributes);
            result.ErrorColor = GetActualOr(formItem, o => o.ErrorColor, "ErrorColor", dataFormView.EditorErrorColor);
            result.HelperColor = GetActualOr(formItem, o => o.HelpTextColor, "HelpTextColor", dataFormView.EditorHelpTextColor);
            result.LabelColor = GetActualOr(formItem, item => item.LabelColor, "LabelColor", dataFormView.EditorLabelColor);
        }

        /// <summary>
        /// When GetActualValue returns null, the view-level value is returned unchanged. Otherwise
        /// the item's value is cast to TPropertyType. For example, an item with no LabelFontSize of
        /// its own yields the view's EditorLabelFontSize.
        /// </summary>
        static TPropertyType GetActualOr<TPropertyType>(DataFormItem formItem, Func<DataFormItem, TPropertyType> getPropertyValue, string propertyName, TPropertyType dataFormViewValue) {
            var actualFormItemProperty = formItem.GetActualValue(getPropertyValue, propertyName);
            if (actualFormItemProperty == null)
                return dataFormViewValue;
            return (TPropertyType)actualFormItemProperty;
        }
    }
}
