// Stand-in for Xamarin.Forms' Android ResourceManager: this host packs no app drawables, so a resource name finds no bitmap.
using Android.Content.Res;
using Android.Graphics;

namespace Xamarin.Forms.Platform.Android {
    public static class ResourceManager {
        public static Bitmap GetBitmap(this Resources resource, string name) {
            return null;
        }
    }
}
