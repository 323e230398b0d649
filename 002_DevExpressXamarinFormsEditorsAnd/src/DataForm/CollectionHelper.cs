/*
 * Wraps arbitrary .NET objects in CSObjectWrapper instances so they can travel in a list of Java
 * objects, and unwraps such a list back into plain objects.
 */
using System.Collections;
using System.Collections.Generic;
using Java.Lang;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    internal static class CollectionHelper {
        public static IList<Object> WrapElements(IEnumerable list) {
            var result = new List<Object>();
            foreach (var obj in list) {
                result.Add(new CSObjectWrapper(obj));
            }
            return result;
        }
        /// <summary>
        /// The IList overload presizes the result from the source count; the elements and their
        /// order match the IEnumerable overload.
        /// </summary>
        public static IList<Object> WrapElements(IList list) {
            var result = new List<Object>(list.Count);
            foreach (var obj in list) {
                result.Add(new CSObjectWrapper(obj));
            }
            return result;
        }
        public static IList UnwrapElements(IList<Object> list) {
            var result = new List<object>(list.Count);
            foreach (var wrappedelement in list) {
                CSObjectWrapper wrappedObj = wrappedelement as CSObjectWrapper;
                // Elements that are not CSObjectWrapper instances are dropped, so the result can
                // be shorter than the input.
                if(wrappedObj != null)
                    result.Add(wrappedObj.item);
            }
            return result;
        }
    }
}
