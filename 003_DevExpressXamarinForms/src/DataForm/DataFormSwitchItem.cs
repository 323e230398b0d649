/*
 * Describes a Boolean data-form field edited through a Xamarin.Forms Switch, with its horizontal
 * placement and its on and thumb colors. The attribute constructor copies only the values marked
 * as set. GetEditorAlignment exposes EditorHorizontalAlignment as the editor's alignment.
 * ConfigureEditor pushes only explicitly set colors onto the switch.
 */
using DevExpress.XamarinForms.Editors.Internal;

using DevExpress.XamarinForms.Core.Internal;
using System;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormSwitchItem : DataFormItem {
        /// <summary>
        /// Defaults to Fill.
        /// </summary>
        public static readonly BindableProperty EditorHorizontalAlignmentProperty = BindingUtils.Instance.CreateBindableProperty<DataFormSwitchItem, LayoutAlignment>(o => o.EditorHorizontalAlignment, LayoutAlignment.Fill);
        public static readonly BindableProperty OnColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormSwitchItem, Color>(it => it.OnColor, default(Color));
        public static readonly BindableProperty ThumbColorProperty = BindingUtils.Instance.CreateBindableProperty<DataFormSwitchItem, Color>(it => it.ThumbColor, default(Color));

        internal override EditorType EditorType => EditorType.Switch;
        public LayoutAlignment EditorHorizontalAlignment {
            get { return (LayoutAlignment)base.GetValue(EditorHorizontalAlignmentProperty); }
            set { base.SetValue(EditorHorizontalAlignmentProperty, value); }
        }
        public Color OnColor {
            get { return (Color)(GetValue(OnColorProperty)); }
            set { SetValue(OnColorProperty, value); }
        }
        public Color ThumbColor {
            get { return (Color)(GetValue(ThumbColorProperty)); }
            set { SetValue(ThumbColorProperty, value); }
        }
        public DataFormSwitchItem() { }
        internal DataFormSwitchItem(DataFormSwitchEditorAttribute editorAttribute) : base(editorAttribute) {
            if(editorAttribute.IsPropertySet("EditorHorizontalAlignment"))
                EditorHorizontalAlignment = editorAttribute.EditorHorizontalAlignment;
            if(editorAttribute.IsPropertySet("OnColor"))
                OnColor = editorAttribute.OnColorValue;
            if(editorAttribute.IsPropertySet("ThumbColor"))
                ThumbColor = editorAttribute.ThumbColorValue;
        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(bool);
        }
        /// <summary>
        /// Replaces the base alignment with this item's EditorHorizontalAlignment value.
        /// </summary>
        internal override LayoutAlignment GetEditorAlignment() {
            return EditorHorizontalAlignment;
        }

        #region editor
        internal override VisualElement CreateEditor() {
            return new Switch();
        }
        /// <summary>
        /// Colors are pushed only when set on this item, so the Switch keeps its own colors
        /// otherwise. Alignment is not applied here; it is exposed through GetEditorAlignment. A
        /// non-Switch editor gets only the base configuration.
        /// </summary>
        internal override void ConfigureEditor(VisualElement editor) {
            base.ConfigureEditor(editor);
            Switch switchEditor = editor as Switch;
            if(switchEditor == null)
                return;

            if(IsSet(OnColorProperty))
                switchEditor.OnColor = OnColor;
            if(IsSet(ThumbColorProperty))
                switchEditor.ThumbColor = ThumbColor;
        }

        #endregion editor
    }
}
