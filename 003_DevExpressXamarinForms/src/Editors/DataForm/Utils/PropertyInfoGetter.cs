/*
 * Resolves a public property of a type by name, including dotted paths such as "Address.City", by
 * walking each segment's property type in turn. A direct lookup runs first and the path walk is
 * the fallback; null means no match.
 */
using System;
using System.Reflection;
using System.Linq.Expressions;

namespace DevExpress.XamarinForms.Editors.DataForm.Utils {
    static class PropertyInfoGetter {
        public static PropertyInfo GetPropertyInfo(Type objectType, string fieldName) {
            // A null or empty name returns null before any reflection call.
            if(string.IsNullOrEmpty(fieldName))
                return null;
            var simpleInfo = GetSimplePropertyInfo(objectType, fieldName);
            if(simpleInfo != null)
                return simpleInfo;
            return GetComplexPropertyInfo(objectType, fieldName);
        }
        private static PropertyInfo GetComplexPropertyInfo(Type objectType, string fieldName) {
            // RemoveEmptyEntries makes ".A..B" yield ["A","B"]; a single part returns null because
            // the direct lookup already failed.
            string[] fieldParts = fieldName.Split(new char[] { '.' }, StringSplitOptions.RemoveEmptyEntries);
            if(fieldParts.Length <= 1)
                return null;
            PropertyInfo info = null;
            Type currentObject = objectType;
            // Each part is looked up on the previous part's declared type; any missing segment
            // returns null.
            foreach(var fieldPart in fieldParts) {
                info = GetSimplePropertyInfo(currentObject, fieldPart);
                if(info == null)
                    return null;
                currentObject = info.PropertyType;
            }
            return info;
        }
        private static PropertyInfo GetSimplePropertyInfo(Type objectType, string fieldName) {
            return objectType.GetProperty(fieldName);
        }
    }
}
