// Stand-in for Xamarin.Forms' Android ImageLoaderSourceHandler: a URI image becomes a bitmap that names the URI; nothing is fetched.
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android {
    public sealed class ImageLoaderSourceHandler {
        public Task<Bitmap> LoadImageAsync(ImageSource imagesource, Context context, CancellationToken cancelationToken = default(CancellationToken)) {
            var uriSource = imagesource as UriImageSource;
            return Task.FromResult(uriSource?.Uri == null ? null : Bitmap.From(uriSource.Uri.ToString(), null));
        }
    }
}
