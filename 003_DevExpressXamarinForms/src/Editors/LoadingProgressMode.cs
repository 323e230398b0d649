/*
 * Whether loading progress is shown automatically or controlled manually.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum LoadingProgressMode {
        Auto, 
        Manual,
    }
}
