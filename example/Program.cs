namespace Example {
    static class Program {
        static void Main() {
            var context = new Android.Content.Context();
            Xamarin.Forms.Forms.Init(context, null);
            DevExpress.XamarinForms.DataForm.Initializer.Init();

            NumericAndDate.Show(context);
            DataForm.Show(context);
            TextEditors.Show(context);
        }
    }
}
