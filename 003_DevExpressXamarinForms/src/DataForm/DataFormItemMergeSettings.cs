/*
 * Names the item properties merged with view defaults. They are the same strings that
 * ApplyMergedProperties passes to GetActualOr, one for each of its 21 merged settings, and the
 * HashSet holds each name once.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormItemMergeSettings {
        public static readonly HashSet<string> MergePropertyNames = new HashSet<string>() {
            "IsLabelVisible", "ReserveBottomTextLine", "LabelPosition", "LabelHorizontalAlignment",
            "LabelIndent", "LabelWidth", "LabelMinWidth", "LabelMaxWidth",
            "EditorWidth", "EditorMinWidth", "EditorMaxWidth", "Padding",
            "LabelIndent", "BottomTextFontFamily", "BottomTextFontSize", "BottomTextFontAttributes",
            "LabelFontFamily", "LabelFontSize", "LabelFontAttributes", "ErrorColor", "HelpTextColor", "LabelColor"
        };
    }
}
