/*
 * Helpers for Android measure specs and for measuring native views on behalf of Forms.
 * MeasureExactly forces a control to the element's laid-out size in pixels. GetDesiredSize
 * measures a view and decides whether a new layout pass is needed.
 */
using Android.OS;
using Android.Views;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using View = Android.Views.View;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class MeasureManager {
        /// <summary>
        /// The low 30 bits hold the size, and the top two bits hold the mode.
        /// </summary>
        public static int GetSize(int measureSpec) => measureSpec & 0x3FFFFFFF;
        /// <summary>
        /// Adding works while size fits in 30 bits. For example, 100 with Exactly (0x40000000)
        /// gives 0x40000064.
        /// </summary>
        public static int MakeMeasureSpec(int size, MeasureSpecMode mode) => size + (int)mode;

        public static void MeasureExactly(View control, VisualElement element, global::Android.Content.Context context) {
            if (control == null || element == null)
                return;
            double width = element.Width;
            double height = element.Height;
            // Elements that have not yet been laid out have no positive size, so they are skipped.
            if (width <= 0 || height <= 0)
                return;
            var w = (int)context.ToPixels(width);
            var h = (int)context.ToPixels(height);

            // vertSpec carries the width. It is passed first, which is where Measure expects the
            // width spec.
            var vertSpec = MakeMeasureSpec(w, MeasureSpecMode.Exactly);
            var horzSpec = MakeMeasureSpec(h, MeasureSpecMode.Exactly);

            control.Measure(vertSpec, horzSpec);
        }

        public static SizeRequest GetDesiredSize(View view, int widthConstraint, int heightConstraint) {
            var oldMeasuredHeight = view.MeasuredHeight;
            var oldMeasuredWidth = view.MeasuredWidth;
            view.Measure(widthConstraint, heightConstraint);
            // A changed measured size requests a new layout. An unchanged size only marks the view
            // with ForceLayout, which does not propagate a request upward.
            if (oldMeasuredHeight != view.MeasuredHeight || oldMeasuredWidth != view.MeasuredWidth) {
                view.MaybeRequestLayout();
            } else {
                view.ForceLayout();
            }
            // The minimum size is always zero.
            return new SizeRequest(new Size(view.MeasuredWidth, view.MeasuredHeight), Size.Zero);
        }

        static void MaybeRequestLayout(this View view) {
            var isInLayout = false;
#pragma warning disable XF0001
            // View.IsInLayout exists only from API 18, so older versions assume no layout is in
            // progress.
            if ((int)Build.VERSION.SdkInt >= 18)
                isInLayout = view.IsInLayout;
            if (!isInLayout && !view.IsLayoutRequested)
                view.RequestLayout();
#pragma warning restore
        }
    }
}
