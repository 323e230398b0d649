/*
 * Wraps the conversion of a Xamarin.Forms ImageSource into an Android Drawable in an
 * already-completed Task. ImageSourceHelper does the conversion synchronously with the application
 * context, and a null source yields a task holding null.
 */
using System.Threading.Tasks;
using Android.App;
using Android.Graphics.Drawables;
using DevExpress.XamarinForms.Editors.Android.DataForm;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Core.Android {
    public static class ImageConverter {
        public static Task<Drawable> ToDrawableAsync(this ImageSource source) {
            if(source == null)
                return Task.FromResult<Drawable>(null);
            return Task.FromResult(ImageSourceHelper.GetDrawableFromImageSource(source, global::Android.App.Application.Context));
        }
    }
}
