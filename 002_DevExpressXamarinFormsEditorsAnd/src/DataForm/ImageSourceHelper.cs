/*
 * Turns a forms ImageSource into an Android drawable. Depending on the source's runtime type, it
 * decodes a bitmap from a file path or resource, a stream, or a URI. Each of these three paths
 * blocks the calling thread until the bitmap is decoded.
 */
using System.IO;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.Graphics.Drawables;
using DevExpress.XamarinForms.DataForm;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android.DataForm {
    using global::Android.Graphics;
    using global::Xamarin.Forms.Platform.Android;
    using System.Threading.Tasks;

    static class ImageSourceHelper {
       public static Bitmap GetBitmapFileImageSource(FileImageSource fileImageSource, Context context) {
            // A path that exists on disk is decoded directly; otherwise the name is looked up in
            // the app's resources.
            if(File.Exists(fileImageSource.File))
                return BitmapFactory.DecodeFile(fileImageSource.File);

            return ResourceManager.GetBitmap(context.Resources, fileImageSource.File);
        }

        public static Bitmap GetBitmapStreamImageSource(StreamImageSource imageSource) {
            // Waits synchronously on the stream task, with no cancellation.
            var stream = imageSource.Stream(CancellationToken.None).Result;
            return BitmapFactory.DecodeStream(stream);
        }

        public static Bitmap GetBitmapUriImageSource(UriImageSource uriImageSource, Context context) {
            // The load runs in a task started with Task.Factory.StartNew, and the caller blocks on
            // that task's result.
            return Task.Factory.StartNew(() => {
                var image = new ImageLoaderSourceHandler();
                return image.LoadImageAsync(uriImageSource, context).Result;
            }).Result;
        }
        public static Drawable GetDrawableFromImageSource(ImageSource imageSource, Context context) {
            Bitmap bitmap = null;
            var fileImageSource = imageSource as FileImageSource;
            if(fileImageSource!=null)
                bitmap = GetBitmapFileImageSource(fileImageSource, context);
            else {
                var streamImageSource = imageSource as StreamImageSource;
                if(streamImageSource!=null)
                    bitmap = GetBitmapStreamImageSource(streamImageSource);
                else {
                    var uriImageSource = imageSource as UriImageSource;
                    if (uriImageSource != null)
                        bitmap = GetBitmapUriImageSource(uriImageSource, context);
                }
            }

            // Unknown source types, a null source and failed decodes all leave the bitmap null,
            // which gives null.
            if(bitmap != null)
                return new BitmapDrawable(context.Resources, bitmap);

            return null;
        }
    }
}
