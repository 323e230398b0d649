/*
 * Text-matching rules for filtering items: starts with, ends with, or contains.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum FilterMode {
        StartsWith,
        EndsWith,
        Contains,
    }
}
