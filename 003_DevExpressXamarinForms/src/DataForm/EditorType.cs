/*
 * Internal list of editor kinds a data form can show for a property, from text and numeric to
 * picker and custom.
 */
using System;

namespace DevExpress.XamarinForms.DataForm {
    enum EditorType {
        Text,
        MultilineText,
        Numeric,
        Mask,
        Percent,
        Currency,
        DateTime,
        Date,
        Time,
        Switch,
        Checkbox,
        Picker,
        Password,
        Custom,
    }
}
