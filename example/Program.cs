/*
 * Creates one Android context, initializes Xamarin.Forms and the DataForm module, then runs each
 * demo in turn against that context.
 */
namespace Example {
    static class Program {
        static void Main() {
            var context = new Android.Content.Context();
            Xamarin.Forms.Forms.Init(context, null);
            DevExpress.XamarinForms.DataForm.Initializer.Init();

            TextEditors.Show(context);
            NumericAndDate.Show(context);
            ItemsEditors.Show(context);
            CheckAndButton.Show(context);
            DataForm.Show(context);
        }
    }
}
