/*
 * Names the view-level editor settings, which are the DataFormView properties
 * ApplyMergedProperties reads as fallbacks. Item-level names mostly drop the Editor prefix, as
 * EditorLabelWidth becomes LabelWidth. EditorWidth, EditorMinWidth, EditorMaxWidth and
 * ReserveBottomTextLine keep the same name at both levels.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormViewItemProperties {
        public static HashSet<string> PropertyNames = new HashSet<string>() {
            "EditorLabelWidth", "EditorLabelMinWidth", "EditorLabelMaxWidth", "EditorWidth",
            "EditorMinWidth", "EditorMaxWidth", "EditorPadding", "EditorLabelIndent",
            "EditorLabelColor", "EditorLabelFontAttributes", "EditorLabelFontFamily",
            "EditorLabelFontSize", "EditorBottomTextFontAttributes", "EditorBottomTextFontFamily",
            "EditorBottomTextFontSize", "EditorHelpTextColor", "EditorErrorColor", "EditorLabelPosition",
            "IsEditorLabelVisible", "ReserveBottomTextLine", "EditorLabelHorizontalAlignment"
        };
    }
}
