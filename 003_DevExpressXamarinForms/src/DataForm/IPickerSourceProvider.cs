/*
 * Lets code supply, per property name, the items a picker editor lists.
 */
using System.Collections;
using System.Collections.Generic;

namespace DevExpress.XamarinForms.DataForm {
    public interface IPickerSourceProvider {
        IEnumerable GetSource(string propertyName);
    }
}
