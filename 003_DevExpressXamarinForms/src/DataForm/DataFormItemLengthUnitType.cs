/*
 * Unit kinds for a data form item's length: absolute or star.
 */
namespace DevExpress.XamarinForms.DataForm {
    public enum DataFormItemLengthUnitType {
        Absolute, 
        Star
    }
}
