/*
 * Maps .NET property types to the data form's editor kinds. GetPropertyType unwraps Nullable<T> to
 * T, and ResolvePropertyItem(Type) uses that unwrapped type to create a concrete DataFormItem.
 * Enums get a combo box and TimeSpan gets a time item; after that the TypeCode chooses among text,
 * numeric, date and switch items, and every other type gets a custom item. Resolve(PropertyInfo)
 * applies the same TypeCode mapping but returns an EditorType, without the nullable unwrapping or
 * the enum and TimeSpan checks.
 */
using System;
using System.Reflection;
using DevExpress.XamarinForms.DataForm.Internal;

namespace DevExpress.XamarinForms.DataForm {
    internal class EditorTypeResolver {
        /// <summary>
        /// Delegates entirely to the attribute's CreateItem.
        /// </summary>
        public static DataFormItem ResolvePropertyItem(EditorDataTypeAttribute editorInfo) {
            return editorInfo.CreateItem();
        }

        public static Type GetPropertyType(Type originalType) {
            if (originalType == null) return null;
            Type returnType = originalType;
            // For example, int? becomes int, while string is returned as it is.
            if (returnType.IsGenericType && returnType.GetGenericTypeDefinition() == typeof(Nullable<>)) {
                returnType = returnType.GetGenericArguments()[0];
            }
            return returnType;
        }

        /// <summary>
        /// A null propertyType comes back from GetPropertyType as null and then throws at
        /// type.IsEnum, so callers must pass a type.
        /// </summary>
        public static DataFormItem ResolvePropertyItem(Type propertyType) {
            Type type = GetPropertyType(propertyType);
            // This check must come before the switch, because GetTypeCode of an enum returns its
            // underlying integer code, which would otherwise select a numeric item.
            if (type.IsEnum) {
                return new DataFormComboBoxItem();
            }
            // TimeSpan has TypeCode.Object, so without this check it would fall through to a
            // custom item.
            if(type == typeof(TimeSpan)) {
                return new DataFormTimeItem();
            }
            switch (Type.GetTypeCode(type)) {
                case TypeCode.Char:
                case TypeCode.String:
                    return new DataFormTextItem();
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return new DataFormNumericItem();
                case TypeCode.DateTime:
                    return new DataFormDateItem();
                case TypeCode.Boolean:
                    return new DataFormSwitchItem();
            }
            return new DataFormCustomItem();
        }

        public static EditorType Resolve(PropertyInfo propertyInfo) {
            // The property type is not unwrapped here, so an int? property has TypeCode.Object and
            // gives Custom, while an enum property gives Numeric through its underlying code.
            switch (Type.GetTypeCode(propertyInfo.PropertyType)) {
                case TypeCode.Char:
                case TypeCode.String:
                    return EditorType.Text;
                case TypeCode.SByte:
                case TypeCode.Byte:
                case TypeCode.Int16:
                case TypeCode.UInt16:
                case TypeCode.Int32:
                case TypeCode.UInt32:
                case TypeCode.Int64:
                case TypeCode.UInt64:
                case TypeCode.Single:
                case TypeCode.Double:
                case TypeCode.Decimal:
                    return EditorType.Numeric;
                case TypeCode.DateTime:
                    return EditorType.Date;
                case TypeCode.Boolean:
                    return EditorType.Switch;
            }
            return EditorType.Custom;
        }
    }
}
