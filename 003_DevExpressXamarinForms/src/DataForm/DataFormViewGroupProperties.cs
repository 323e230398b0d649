/*
 * Names the view-level group settings. They line up with DataFormGroupItemMergeSettings, for
 * example GroupHeaderFontSize with HeaderFontSize and IsGroupHeaderVisible with IsHeaderVisible.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormViewGroupProperties {
        public static HashSet<string> PropertyNames = new HashSet<string>() {
            "AllowCollapseGroups", "ContentPadding", "EditorHorizontalSpacing",
            "GroupHeaderBackgroundColor", "GroupContentBackgroundColor", "GroupHeaderFontAttributes",
            "GroupHeaderTextColor", "GroupHeaderFontFamily", "GroupHeaderFontSize",
            "GroupHeaderPadding", "IsGroupHeaderVisible", "RowSeparatorColor", "RowSeparatorThickness",
            "IsLastRowSeparatorVisible"
        };
    }
}
