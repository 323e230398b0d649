/*
 * Describes a numeric data-form field that defaults to a decimal property and picks its display
 * format from the actual property type.
 */
using DevExpress.XamarinForms.Core.Internal;
using System;
using Xamarin.Forms;
using DevExpress.XamarinForms.Editors;

namespace DevExpress.XamarinForms.DataForm {
    public class DataFormNumericItem : DataFormTextItemWithAffixBase {
        internal override EditorType EditorType => EditorType.Numeric;

        /// <summary>
        /// Only the parameterless constructor sets the numeric keyboard; the attribute constructor
        /// leaves Keyboard to the base.
        /// </summary>
        public DataFormNumericItem() {
            Keyboard = Keyboard.Numeric;
        }
        internal DataFormNumericItem(DataFormNumericEditorAttribute editorAttribute) : base(editorAttribute) {

        }
        internal override System.Type GetDefaultPropertyType() {
            return typeof(decimal);
        }
        /// <summary>
        /// For example, decimal 3.5 shows as 3.5 through G, and a double 3.14159 as 3.14 through
        /// f2; every other type gets an empty format.
        /// </summary>
        protected override string DefaultDisplayFormat {
            get {
                Type type = GetActualPropertyType();
                if(type == typeof(decimal))
                    return "{0:G}";
                if(type == typeof(float) || type == typeof(double))
                    return "{0:f2}";
                return String.Empty;
            }
        }
    }
}
