/*
 * Drawable state sets: an empty array for the default state and one-attribute arrays for the
 * checked and activated states.
 */
namespace DevExpress.XamarinForms.Editors.Android {
    public static class Constants {
        public static readonly int[] DefaultState = { };
        public static readonly int[] CheckedState = { global::Android.Resource.Attribute.State_Checked };
        public static readonly int[] ActivatedState = { global::Android.Resource.Attribute.State_Activated };
    }
}
