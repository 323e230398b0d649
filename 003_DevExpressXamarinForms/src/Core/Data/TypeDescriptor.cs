/*
 * Returns the System.ComponentModel attributes of an object as a typed sequence of Attribute
 * values.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace DevExpress.Data.Native {
    public static class TypeDescriptor {
        public static IEnumerable<Attribute> GetAttributes(object component) {
            return System.ComponentModel.TypeDescriptor.GetAttributes(component).Cast<Attribute>();
        }
    }
}
