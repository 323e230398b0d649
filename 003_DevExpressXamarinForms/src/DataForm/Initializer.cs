namespace DevExpress.XamarinForms.DataForm {
    /// <summary>
    /// Runs the shared core setup.
    /// </summary>
    public static class Initializer {
        public static void Init() {
            DevExpress.XamarinForms.Core.Initializer.Init();
        }
    }
}
