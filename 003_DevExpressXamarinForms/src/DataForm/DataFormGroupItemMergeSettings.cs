/*
 * Names the group-item properties that take part in merging group settings. They correspond to
 * DataFormViewGroupProperties, for example HeaderFontSize to GroupHeaderFontSize and AllowCollapse
 * to AllowCollapseGroups.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormGroupItemMergeSettings {
        public static HashSet<string> MergePropertyNames = new HashSet<string>() {
            "AllowCollapse", "ContentPadding", "EditorHorizontalSpacing",
            "HeaderBackgroundColor", "ContentBackgroundColor", "HeaderFontAttributes",
            "HeaderTextColor", "HeaderFontFamily", "HeaderFontSize", "HeaderPadding", "IsHeaderVisible",
            "IsLastRowSeparatorVisible", "RowSeparatorColor", "RowSeparatorThickness"
        };
    }
}
