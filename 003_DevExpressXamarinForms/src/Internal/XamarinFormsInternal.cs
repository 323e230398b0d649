/*
 * An empty static class, internal by default, that declares no members.
 */
namespace DevExpress.XamarinForms.Internal {
    static class XamarinFormsInternal {
    }
}
