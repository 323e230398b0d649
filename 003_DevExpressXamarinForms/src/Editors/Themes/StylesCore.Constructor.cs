namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class StylesCore {
        public StylesCore() {
            __InitComponentRuntime();
        }
    }
}
