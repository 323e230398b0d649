// Stand-in for Mono.Android's android.view.View and ViewGroup (not served here): a view keeps what is set on it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;

namespace Android.Views {
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object {
        public View(Context context) {
            JavaHeap.Set(this, "context", context);
        }

        protected View(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public Context Context {
            get { return JavaHeap.Get<Context>(this, "context"); }
        }

        public virtual ViewGroup.LayoutParams LayoutParameters {
            get { return JavaHeap.Get<ViewGroup.LayoutParams>(this, "layoutParams"); }
            set { JavaHeap.Set(this, "layoutParams", value); }
        }

        public virtual bool Enabled {
            get { return JavaHeap.ValueOf(this, "enabled") is bool enabled ? enabled : true; }
            set { JavaHeap.Set(this, "enabled", value); }
        }

        public int PaddingLeft {
            get { return JavaHeap.Get<int>(this, "paddingLeft"); }
        }

        public int PaddingTop {
            get { return JavaHeap.Get<int>(this, "paddingTop"); }
        }

        public int PaddingRight {
            get { return JavaHeap.Get<int>(this, "paddingRight"); }
        }

        public int PaddingBottom {
            get { return JavaHeap.Get<int>(this, "paddingBottom"); }
        }

        public virtual void SetPadding(int left, int top, int right, int bottom) {
            JavaHeap.Set(this, "paddingLeft", left);
            JavaHeap.Set(this, "paddingTop", top);
            JavaHeap.Set(this, "paddingRight", right);
            JavaHeap.Set(this, "paddingBottom", bottom);
        }

        public ViewGroup Parent {
            get { return JavaHeap.Get<ViewGroup>(this, "parent"); }
        }

        // A view with no content of its own takes the size its parent's specs give it.
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) {
            JavaHeap.Record(this, "measure", widthMeasureSpec, heightMeasureSpec);
            JavaHeap.Set(this, "widthMeasureSpec", widthMeasureSpec);
            JavaHeap.Set(this, "heightMeasureSpec", heightMeasureSpec);
            JavaHeap.Set(this, "measuredWidth", widthMeasureSpec & 0x3FFFFFFF);
            JavaHeap.Set(this, "measuredHeight", heightMeasureSpec & 0x3FFFFFFF);
        }

        public int MeasuredWidth {
            get { return JavaHeap.Get<int>(this, "measuredWidth"); }
        }

        public int MeasuredHeight {
            get { return JavaHeap.Get<int>(this, "measuredHeight"); }
        }
    }

    [Register("android/view/ViewGroup", DoNotGenerateAcw = true)]
    public partial class ViewGroup : View {
        public ViewGroup(Context context) : base(context) {
        }

        protected ViewGroup(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        List<IntPtr> Children {
            get { return JavaHeap.Require(Handle).Items; }
        }

        public int ChildCount {
            get { return Children.Count; }
        }

        public View GetChildAt(int index) {
            return index >= 0 && index < Children.Count ? Java.Lang.Object.GetObject<View>(Children[index], JniHandleOwnership.DoNotTransfer) : null;
        }

        public virtual void AddView(View child) {
            if(child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            Children.Add(child.Handle);
            JavaHeap.Set(child, "parent", this);
        }

        public virtual void RemoveView(View view) {
            if(Children.Remove(view.Handle))
                JavaHeap.Set(view, "parent", null);
        }

        [Register("android/view/ViewGroup$LayoutParams", DoNotGenerateAcw = true)]
        public partial class LayoutParams : Java.Lang.Object {
            public const int MatchParent = -1;
            public const int WrapContent = -2;

            public LayoutParams(int width, int height) {
                Width = width;
                Height = height;
            }

            protected LayoutParams(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public int Width {
                get { return JavaHeap.Get<int>(this, "width"); }
                set { JavaHeap.Set(this, "width", value); }
            }

            public int Height {
                get { return JavaHeap.Get<int>(this, "height"); }
                set { JavaHeap.Set(this, "height", value); }
            }
        }
    }
}
