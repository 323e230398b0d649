// Stand-in for Mono.Android's android.view.View and ViewGroup (not served here): a view keeps what is set on it.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.OS;
using Android.Runtime;

namespace Android.Views {
    [Register("android/view/View", DoNotGenerateAcw = true)]
    public partial class View : Java.Lang.Object {
        const int MeasuredSizeMask = 0x00FFFFFF;

        [ThreadStatic]
        static int layoutDepth;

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

        public virtual string ContentDescription {
            get { return JNIEnv.GetString(JavaHeap.Get<IntPtr>(this, "contentDescription"), JniHandleOwnership.DoNotTransfer); }
            set { JavaHeap.Set(this, "contentDescription", JNIEnv.NewString(value)); }
        }

        public virtual Drawable Background {
            get { return JavaHeap.Get<Drawable>(this, "background"); }
            set { JavaHeap.Set(this, "background", value); }
        }

        /// <summary>
        /// This always replaces the background with a new ColorDrawable. The platform recolors an
        /// existing ColorDrawable background in place.
        /// </summary>
        public virtual void SetBackgroundColor(Color color) {
            Background = new ColorDrawable(color);
        }

        public virtual bool Focusable {
            get { return JavaHeap.Get<bool>(this, "focusable"); }
            set { JavaHeap.Set(this, "focusable", value); }
        }

        public virtual bool IsFocused {
            get { return JavaHeap.Get<bool>(this, "focused"); }
        }

        public virtual IOnFocusChangeListener OnFocusChangeListener {
            get { return JavaHeap.Get<IOnFocusChangeListener>(this, "onFocusChangeListener"); }
            set { JavaHeap.Set(this, "onFocusChangeListener", value); }
        }

        public virtual void SetOnClickListener(IOnClickListener l) {
            JavaHeap.Set(this, "onClickListener", l);
        }

        public virtual void SetOnTouchListener(IOnTouchListener l) {
            JavaHeap.Set(this, "onTouchListener", l);
        }

        public virtual bool PerformClick() {
            var listener = JavaHeap.Get<IOnClickListener>(this, "onClickListener");
            if(listener == null)
                return false;
            listener.OnClick(this);
            return true;
        }

        // A touch goes to the touch listener first; what it leaves unconsumed reaches OnTouchEvent.
        public virtual bool DispatchTouchEvent(MotionEvent e) {
            var listener = JavaHeap.Get<IOnTouchListener>(this, "onTouchListener");
            if(Enabled && listener != null && listener.OnTouch(this, e))
                return true;
            return OnTouchEvent(e);
        }

        // A clickable view turns a finished touch into a click.
        public virtual bool OnTouchEvent(MotionEvent e) {
            // Here an Up action clicks even with no Down before it and wherever it lies. The
            // platform clicks only after a press that began on the view and stayed inside its
            // bounds.
            bool clickable = JavaHeap.ValueOf(this, "onClickListener") is IntPtr handle && handle != IntPtr.Zero;
            if(clickable && Enabled && e.ActionMasked == MotionEventActions.Up)
                PerformClick();
            return clickable;
        }

        // The one focused view of a window loses focus when another view takes it.
        public virtual bool RequestFocus() {
            // Unlike the platform, this never checks Focusable, visibility or touch mode, so only
            // a disabled view is refused focus.
            if(!Enabled)
                return false;
            if(IsFocused)
                return true;
            var root = Root;
            var previous = JavaHeap.Get<View>(root, "focusedView");
            previous?.ChangeFocus(false);
            JavaHeap.Set(root, "focusedView", this);
            ChangeFocus(true);
            return true;
        }

        public virtual void ClearFocus() {
            if(!IsFocused)
                return;
            var root = Root;
            if(JavaHeap.Get<View>(root, "focusedView") == this)
                JavaHeap.Set(root, "focusedView", null);
            ChangeFocus(false);
        }

        void ChangeFocus(bool hasFocus) {
            JavaHeap.Set(this, "focused", hasFocus);
            OnFocusChangeListener?.OnFocusChange(this, hasFocus);
        }

        View Root {
            get {
                View root = this;
                while(root.Parent != null)
                    root = root.Parent;
                return root;
            }
        }

        public virtual bool OnCheckIsTextEditor() {
            return false;
        }

        public IBinder WindowToken {
            get { return JavaHeap.Get<IBinder>(this, "windowToken"); }
        }

        protected virtual void OnAttachedToWindow() {
        }

        /// <summary>
        /// A null token only clears the stored token. The platform would call OnDetachedFromWindow
        /// for a detaching view.
        /// </summary>
        internal virtual void DispatchAttachedToWindow(IBinder windowToken) {
            JavaHeap.Set(this, "windowToken", windowToken);
            if(windowToken != null)
                OnAttachedToWindow();
        }

        public virtual void RequestLayout() {
            JavaHeap.Set(this, "layoutRequested", true);
            if(Parent != null && !Parent.IsLayoutRequested)
                Parent.RequestLayout();
        }

        public virtual void ForceLayout() {
            JavaHeap.Set(this, "layoutRequested", true);
        }

        public bool IsLayoutRequested {
            get { return JavaHeap.Get<bool>(this, "layoutRequested"); }
        }

        public bool IsInLayout {
            // This is true for every view on the current thread while any Layout call is running,
            // not only for views under the root being laid out.
            get { return layoutDepth > 0; }
        }

        /// <summary>
        /// OnMeasure runs on every call. The platform skips it when the specs are unchanged and no
        /// layout is forced, and throws if OnMeasure never sets a measured size.
        /// </summary>
        public void Measure(int widthMeasureSpec, int heightMeasureSpec) {
            JavaHeap.Record(this, "measure", widthMeasureSpec, heightMeasureSpec);
            JavaHeap.Set(this, "widthMeasureSpec", widthMeasureSpec);
            JavaHeap.Set(this, "heightMeasureSpec", heightMeasureSpec);
            OnMeasure(widthMeasureSpec, heightMeasureSpec);
        }

        // A view with no content of its own takes the size its parent's specs give it.
        protected virtual void OnMeasure(int widthMeasureSpec, int heightMeasureSpec) {
            SetMeasuredDimension(DefaultSize(widthMeasureSpec), DefaultSize(heightMeasureSpec));
        }

        static int DefaultSize(int measureSpec) {
            return MeasureSpec.GetMode(measureSpec) == MeasureSpecMode.Unspecified ? 0 : MeasureSpec.GetSize(measureSpec);
        }

        protected void SetMeasuredDimension(int measuredWidth, int measuredHeight) {
            JavaHeap.Set(this, "measuredWidth", measuredWidth);
            JavaHeap.Set(this, "measuredHeight", measuredHeight);
        }

        public int MeasuredWidth {
            get { return JavaHeap.Get<int>(this, "measuredWidth") & MeasuredSizeMask; }
        }

        public int MeasuredHeight {
            get { return JavaHeap.Get<int>(this, "measuredHeight") & MeasuredSizeMask; }
        }

        /// <summary>
        /// OnLayout runs on every call. The platform calls it only when the frame changed or a
        /// layout was requested.
        /// </summary>
        internal void Layout(int l, int t, int r, int b) {
            bool changed = JavaHeap.Get<int>(this, "left") != l || JavaHeap.Get<int>(this, "top") != t || JavaHeap.Get<int>(this, "right") != r || JavaHeap.Get<int>(this, "bottom") != b;
            JavaHeap.Set(this, "left", l);
            JavaHeap.Set(this, "top", t);
            JavaHeap.Set(this, "right", r);
            JavaHeap.Set(this, "bottom", b);
            layoutDepth++;
            try {
                OnLayout(changed, l, t, r, b);
            } finally {
                layoutDepth--;
            }
            JavaHeap.Set(this, "layoutRequested", false);
        }

        protected virtual void OnLayout(bool changed, int left, int top, int right, int bottom) {
        }

        [Register("android/view/View$MeasureSpec", DoNotGenerateAcw = true)]
        public partial class MeasureSpec : Java.Lang.Object {
            const int ModeMask = 0x3 << 30;

            protected MeasureSpec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public static int MakeMeasureSpec(int size, [GeneratedEnum] MeasureSpecMode mode) {
                return (size & ~ModeMask) | ((int)mode & ModeMask);
            }

            public static MeasureSpecMode GetMode(int measureSpec) {
                return (MeasureSpecMode)(measureSpec & ModeMask);
            }

            public static int GetSize(int measureSpec) {
                return measureSpec & ~ModeMask;
            }
        }

        [Register("android/view/View$OnClickListener", "", "Android.Views.View/IOnClickListenerInvoker")]
        public partial interface IOnClickListener : IJavaObject, Java.Interop.IJavaPeerable {
            void OnClick(View v);
        }

        [Register("android/view/View$OnTouchListener", "", "Android.Views.View/IOnTouchListenerInvoker")]
        public partial interface IOnTouchListener : IJavaObject, Java.Interop.IJavaPeerable {
            bool OnTouch(View v, MotionEvent e);
        }

        [Register("android/view/View$OnFocusChangeListener", "", "Android.Views.View/IOnFocusChangeListenerInvoker")]
        public partial interface IOnFocusChangeListener : IJavaObject, Java.Interop.IJavaPeerable {
            void OnFocusChange(View v, bool hasFocus);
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

        /// <summary>
        /// This throws InvalidOperationException where the platform throws
        /// Java.Lang.IllegalStateException. It also leaves a child with no layout params as it is,
        /// while the platform gives that child the group's default params.
        /// </summary>
        public virtual void AddView(View child) {
            if(child.Parent != null)
                throw new InvalidOperationException("The specified child already has a parent. You must call removeView() on the child's parent first.");
            Children.Add(child.Handle);
            JavaHeap.Set(child, "parent", this);
            if(WindowToken != null)
                child.DispatchAttachedToWindow(WindowToken);
            RequestLayout();
        }

        public virtual void RemoveView(View view) {
            if(!Children.Remove(view.Handle))
                return;
            view.ClearFocus();
            JavaHeap.Set(view, "parent", null);
            if(view.WindowToken != null)
                view.DispatchAttachedToWindow(null);
            RequestLayout();
        }

        internal override void DispatchAttachedToWindow(IBinder windowToken) {
            base.DispatchAttachedToWindow(windowToken);
            for(int n = 0; n < ChildCount; n++)
                GetChildAt(n).DispatchAttachedToWindow(windowToken);
        }

        public virtual void SetClipToPadding(bool clipToPadding) {
            JavaHeap.Set(this, "clipToPadding", clipToPadding);
        }

        public virtual void SetClipChildren(bool clipChildren) {
            JavaHeap.Set(this, "clipChildren", clipChildren);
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
