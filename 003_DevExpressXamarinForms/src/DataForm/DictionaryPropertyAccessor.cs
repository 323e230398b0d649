/*
 * Reads and writes one named entry of a string-keyed dictionary through the PropertyAccessor
 * interface.
 */
using System;
using System.Collections.Generic;
using DevExpress.XamarinForms.Core.Internal;

namespace DevExpress.XamarinForms.DataForm {
    internal class DictionaryPropertyAccessor : PropertyAccessor {
        public DictionaryPropertyAccessor(string propertyName) : base(typeof(IDictionary<string, object>), propertyName) { }

        /// <summary>
        /// Dictionary values have no declared type, so the property type is reported as null.
        /// </summary>
        public override Type PropertyType { get { return null; } }

        public override object GetValue(object obj) {
            var dictionary = obj as IDictionary<string, object>;
            if (dictionary != null && dictionary.TryGetValue(PropertyName, out var value))
                return value;
            return null;
        }

        /// <summary>
        /// A missing key or an object that is not a dictionary gives default(T). A value that is
        /// present is cast to T, which throws InvalidCastException when the stored type differs.
        /// </summary>
        public override T GetValueGeneric<T>(object obj) {
            var dictionary = obj as IDictionary<string, object>;
            if (dictionary != null && dictionary.TryGetValue(PropertyName, out var value))
                return (T)value;
            return default(T);
        }

        /// <summary>
        /// Only keys that already exist are overwritten; a missing key is not added.
        /// </summary>
        public override void SetValue(object obj, object value) {
            var dictionary = obj as IDictionary<string, object>;
            if (dictionary != null && dictionary.ContainsKey(PropertyName))
                dictionary[PropertyName] = value;
        }
    }
}
