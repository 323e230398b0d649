/*
 * Reads and writes a property reached by reflection through a dotted path such as "Customer.Name".
 * The constructor resolves the path once into a chain of PropertyInfo objects. GetValue walks the
 * whole chain, while SetValue walks all but the last link and assigns through that last one. When
 * the path cannot be resolved the chain is null, so reads return the default value and writes do
 * nothing.
 */
using System;
using System.Reflection;

namespace DevExpress.XamarinForms.Core.Internal {
    public class PropertyAccessor {
        readonly PropertyInfo[] path;
        readonly object defaultValue;

        public PropertyAccessor(Type objectType, string propertyName) : this(objectType, propertyName, null) { }

        PropertyAccessor(Type objectType, string propertyName, object defaultValue) {
            ObjectType = objectType;
            PropertyName = propertyName;
            this.defaultValue = defaultValue;
            path = ResolvePath(objectType, propertyName);
        }

        public static PropertyAccessor Create(Type objectType, string propertyName, object defaultValue = null) {
            return new PropertyAccessor(objectType, propertyName, defaultValue);
        }

        public Type ObjectType { get; }
        public string PropertyName { get; }
        /// <summary>
        /// Type of the last property in the path, or null when the path failed to resolve.
        /// </summary>
        public virtual Type PropertyType { get { return path == null ? null : path[path.Length - 1].PropertyType; } }

        public virtual object GetValue(object obj) {
            if(path == null)
                return defaultValue;
            object current = obj;
            foreach(PropertyInfo property in path) {
                // A null anywhere before a step, a null obj included, returns the default value; a
                // null final value is returned as null.
                if(current == null)
                    return defaultValue;
                current = property.GetValue(current);
            }
            return current;
        }

        public virtual T GetValueGeneric<T>(object obj) {
            // The result is not checked first, so a value that is not of type T makes the cast
            // throw InvalidCastException.
            return (T)GetValue(obj);
        }

        public virtual void SetValue(object obj, object value) {
            if(path == null)
                return;
            object target = obj;
            for(int i = 0; i < path.Length - 1; i++) {
                // A null intermediate object makes the write do nothing, with no error.
                if(target == null)
                    return;
                target = path[i].GetValue(target);
            }
            if(target != null)
                path[path.Length - 1].SetValue(target, value);
        }

        static PropertyInfo[] ResolvePath(Type objectType, string propertyName) {
            if(objectType == null || string.IsNullOrEmpty(propertyName))
                return null;
            // For "Customer.Name", Customer is looked up on objectType and Name on Customer's
            // declared property type, not on the runtime type of the value.
            string[] names = propertyName.Split('.');
            var result = new PropertyInfo[names.Length];
            Type type = objectType;
            for(int i = 0; i < names.Length; i++) {
                result[i] = type.GetRuntimeProperty(names[i]);
                // One name that cannot be found discards the whole path.
                if(result[i] == null)
                    return null;
                type = result[i].PropertyType;
            }
            return result;
        }
    }
}
