namespace DevExpress.XamarinForms.DataForm {
    using System;
    using System.Collections.Generic;
    using Xamarin.Forms;

    class DataFormItemDisplayOptionsSettings {
        public bool? ReserveBottomTextLine { get; set; }
        public bool? IsLabelVisible { get; set; }
        public double? EditorMinWidth { get; set; }
        public double? EditorMaxWidth { get; set; }
        public double? LabelMinWidth { get; set; }
        public double? LabelMaxWidth { get; set; }
        public DataFormItemLength? EditorWidth { get; set; }
        public GridLength? LabelWidth { get; set; }
        public DataFormLabelPosition? LabelPosition { get; set; }
        public LayoutAlignment? LabelHorizontalAlignment { get; set; }
        public double? LabelIndent { get; set; }
    }
    class DataFormItemDisplayOptionsData {
        public bool IsVisible { get; set; }

        public bool IsReadonly { get; set; }
        public string LabelText { get; set; }
        public string HelpText { get; set; }
        public string LabelIcon { get; set; }        
        public string GroupName { get; set; }
    }
    /// <summary>
    /// Specifies the appearance settings for the DataForm view. Classes marked with this attribute can be used to
    /// specify the appearance settings for a DataForm view using the <see cref="DataFormView.DataObject"/> property.  
    /// </summary>
    public class DataFormDisplayOptionsAttribute : Attribute {
        /// <summary>
        /// A negative value means "not set": the matching getter then falls back to the
        /// DataFormView property default, so -1 must stay below every valid width or indent.
        /// </summary>
        double minEditorWidth = -1;
        double maxEditorWidth = -1;
        double labelIndent = -1;
        double minLabelWidth = -1;
        double maxLabelWidth = -1;
        /// <summary>
        /// Null means "not set by the attribute", which lets the getter return the DataFormView
        /// default while GetDisplayOptionSettings leaves the setting empty.
        /// </summary>
        bool? reserveBottomTextLine;
        bool? isLabelVisible;

        /// <summary>
        /// Holds the parsed form of LabelWidth; null means the string was null or empty.
        /// </summary>
        GridLength? TypedLabelWidth;


        DataFormLabelPosition? labelPosition;
        LayoutAlignment? labelHorizontalAlignment;
        static readonly GridLengthTypeConverter glConverter = new GridLengthTypeConverter();

        /// <summary>
        /// Holds the parsed form of EditorWidth; null means the string was null or empty.
        /// </summary>
        DataFormItemLength? TypedEditorWidth;
        static readonly Internal.DataFormItemLengthConverter dfilConverter = new Internal.DataFormItemLengthConverter();
        /// <summary>
        /// Gets or sets whether the field editor is read-only.
        /// </summary>
        public bool IsReadOnly { get; set; }
        /// <summary>
        /// Gets or sets whether the field editor is visible.
        /// </summary> 
        public bool IsVisible { get; set; } = true;
        /// <summary>
        /// Gets or sets the text displayed as the field label.
        /// </summary>
        public string LabelText { get; set; }
        /// <summary>
        /// Gets or sets the text displayed as the field editor help text.
        /// </summary>
        public string HelpText { get; set; }
        /// <summary>
        /// Gets or sets an image source (name of the resource file within the platform project) for an image, which is displayed as the field label.
        /// </summary>
        public string LabelIcon { get; set; }
        /// <summary>
        /// Gets or sets the group name. The field is displayed within the group specified in the <see cref="DataFormView.Groups"/> collection, if this group is registered by the parent <see cref="DataFormView"/>.
        /// </summary>
        public string GroupName { get; set; }
        /// <summary>
        /// Gets or sets whether an editor for the field is skipped during automatic generation.
        /// </summary>
        public bool SkipAutoGenerating { get; set; }
        /// <summary>
        /// Gets or sets whether it is necessary to reserve text line for the notification message. 
        /// </summary>
        public bool ReserveBottomTextLine {
            get {
                // Falls back to the form-wide default only when the attribute never assigned a
                // value.
                if(reserveBottomTextLine == null) return (bool)DataFormView.ReserveBottomTextLineProperty.DefaultValue;
                return reserveBottomTextLine.GetValueOrDefault();
            }
            set { reserveBottomTextLine = value; }
        }        
        /// <summary>
        /// Gets or sets whether the field label is visible.
        /// </summary>
        public bool IsLabelVisible {
            get {
                if(isLabelVisible == null) return (bool)DataFormView.IsEditorLabelVisibleProperty.DefaultValue;
                    return isLabelVisible.GetValueOrDefault();
            }
            set { isLabelVisible = value;
            }
        }
        /// <summary>
        /// Gets or sets the field label width.
        /// </summary>
        public string LabelWidth {
            get {
                // The string getter reports the parsed value or the form default, not the exact
                // text that was assigned.
                if(TypedLabelWidth != null)
                    return TypedLabelWidth.ToString();
                return ((GridLength)DataFormView.EditorLabelWidthProperty.DefaultValue).ToString();
            }
            set {
                // An empty or null string clears the width; any other text goes through the
                // GridLength converter, which may throw on text it cannot parse.
                if(!string.IsNullOrEmpty(value))
                    TypedLabelWidth = (GridLength)glConverter.ConvertFromInvariantString(value);
                else {
                    TypedLabelWidth = null;
                }

            }
        }
        /// <summary>
        /// Gets or sets a minimum label width.
        /// </summary>
        public double LabelMinWidth {
            get {
                // Zero is a valid explicit width here, so only negative values fall back to the
                // default.
                if(minLabelWidth >= 0)
                    return minLabelWidth;
                return (double)DataFormView.EditorLabelMinWidthProperty.DefaultValue;
            }
            set {
                minLabelWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets a maximum label width.
        /// </summary>
        public double LabelMaxWidth {
            get {
                if(maxLabelWidth >= 0)
                    return maxLabelWidth;
                return (double)DataFormView.EditorLabelMaxWidthProperty.DefaultValue;
            }
            set {
                
                maxLabelWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets the editor width in device-independent units (1/160 of an inch). 
        /// </summary>
        public string EditorWidth {
            get {
                if(TypedEditorWidth != null)
                    return TypedEditorWidth.ToString();
                return ((DataFormItemLength)DataFormView.EditorWidthProperty.DefaultValue).ToString();
            }
            set {
                // Parsed with the DataFormItemLength converter; empty or null clears the value so
                // the form default applies.
                if(!string.IsNullOrEmpty(value))
                    TypedEditorWidth = (DataFormItemLength)dfilConverter.ConvertFromInvariantString(value);
                else {
                    TypedEditorWidth = null;
                }
            }
        }
        /// <summary>
        /// Gets or sets a minimum editor width in device-independent units (1/160 of an inch).
        /// </summary>
        public double EditorMinWidth {
            get {
                if(minEditorWidth >= 0)
                    return minEditorWidth;
                return (double)DataFormView.EditorMinWidthProperty.DefaultValue;
            }
            set {
                minEditorWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets a maximum editor width in device-independent units (1/160 of an inch).
        /// </summary>
        public double EditorMaxWidth {
            get {
                if(maxEditorWidth >= 0)
                    return maxEditorWidth;
                return (double)DataFormView.EditorMaxWidthProperty.DefaultValue;
            }
            set { maxEditorWidth = value;
            }
        }
        /// <summary>
        /// Gets or sets a label indent.
        /// </summary>
        public double LabelIndent {
            get {
                if(labelIndent >= 0)
                    return labelIndent;
                return (double)DataFormView.EditorLabelIndentProperty.DefaultValue;
            }
            set {
                labelIndent = value;
            }
        }
        /// <summary>
        /// Gets or sets the label position.
        /// </summary>
        public DataFormLabelPosition LabelPosition {
            get {
                if(labelPosition == null) return (DataFormLabelPosition)DataFormView.EditorLabelPositionProperty.DefaultValue;
                return labelPosition.GetValueOrDefault();
            }
            set { 
                labelPosition = value;
            }
        }
        /// <summary>
        /// Gets or sets the horizontal label alignment.
        /// </summary>
        public LayoutAlignment LabelHorizontalAlignment {
            get {
                // With no explicit alignment, an icon label is centred and a text label starts at
                // the leading edge, so the default depends on LabelIcon.
                if(labelHorizontalAlignment == null) return string.IsNullOrEmpty(LabelIcon)? LayoutAlignment.Start : LayoutAlignment.Center;
                return labelHorizontalAlignment.GetValueOrDefault();
            }
            set { 
                labelHorizontalAlignment = value;
            }
        }
        
        /// <summary>
        /// Builds per-item overrides: only values the attribute actually set are copied, and the
        /// rest stay null so form-wide settings keep applying.
        /// </summary>
        internal DataFormItemDisplayOptionsSettings GetDisplayOptionSettings() {
            var settings = new DataFormItemDisplayOptionsSettings();

            settings.EditorWidth = TypedEditorWidth;
            settings.LabelWidth = TypedLabelWidth;
            // Copied from the field, so the alignment stays null when none was set.
            settings.LabelHorizontalAlignment = labelHorizontalAlignment;

            if(minEditorWidth >= 0) settings.EditorMinWidth = minEditorWidth;
            if(maxEditorWidth >= 0) settings.EditorMaxWidth = maxEditorWidth;
            if(minLabelWidth >= 0) settings.LabelMinWidth = minLabelWidth;
            if(maxLabelWidth >= 0) settings.LabelMaxWidth = maxLabelWidth;
            if(this.labelPosition != null) settings.LabelPosition = labelPosition;
            // The indent counts as set at zero or above, so an explicit 0 indent is passed on.
            if(labelIndent >= 0) settings.LabelIndent = labelIndent;
            if(this.isLabelVisible != null) settings.IsLabelVisible = isLabelVisible;
            if(this.reserveBottomTextLine != null) settings.ReserveBottomTextLine = reserveBottomTextLine;

            return settings;
        }
        /// <summary>
        /// Collects the per-field content settings that have no form-level default and are always
        /// copied as they are.
        /// </summary>
        internal DataFormItemDisplayOptionsData GetDisplayOptionData() {
            return new DataFormItemDisplayOptionsData() {
                IsVisible = IsVisible,
                IsReadonly = IsReadOnly,
                LabelText = LabelText,
                HelpText = HelpText,
                LabelIcon = LabelIcon,
                GroupName = GroupName
            };
        }
    }
}
