namespace DevExpress.XamarinForms.Editors {
    public partial class PasswordEdit : TextEditBase {
    }
}
