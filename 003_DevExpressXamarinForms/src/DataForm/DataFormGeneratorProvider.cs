/*
 * Chooses a form generator for a source object: a string-to-object dictionary gets
 * DynamicObjectDataFormGenerator, and any other object gets ObjectDataFormGenerator.
 */
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    internal static class DataFormGeneratorProvider {
        public static IDataFormGenerator Get(object dataFormObject) {
            if (dataFormObject is IDictionary<string, object> dictionary)
                return new DynamicObjectDataFormGenerator(dictionary);
            return new ObjectDataFormGenerator(dataFormObject);
        }
    }
}
