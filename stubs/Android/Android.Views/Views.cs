// Stand-in for Mono.Android's android.view helpers (gravity, measure modes, touch events, focus search, input method manager).
using System;
using System.Collections.Generic;
using Android.OS;
using Android.Runtime;

namespace Android.Views {
    [Flags]
    public enum GravityFlags {
        CenterHorizontal = 1,
        CenterVertical = 16,
        Top = 48,
        Bottom = 80,
        Start = 8388611,
        End = 8388613,
    }

    public enum MeasureSpecMode {
        AtMost = -2147483648,
        Unspecified = 0,
        Exactly = 1073741824,
    }

    [Flags]
    public enum MotionEventActions {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3,
        Mask = 255,
    }

    [Flags]
    public enum MetaKeyStates {
        None = 0,
    }

    public enum FocusSearchDirection {
        Forward = 2,
    }

    [Flags]
    public enum SoftInput {
        StateUnspecified = 0,
    }

    [Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
    public sealed partial class MotionEvent : Java.Lang.Object {
        internal MotionEvent(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static MotionEvent Obtain(long downTime, long eventTime, [GeneratedEnum] MotionEventActions action, float x, float y, [GeneratedEnum] MetaKeyStates metaState) {
            var e = new MotionEvent(JavaHeap.Allocate("android/view/MotionEvent").Handle, JniHandleOwnership.TransferLocalRef);
            JavaHeap.Set(e, "downTime", downTime);
            JavaHeap.Set(e, "eventTime", eventTime);
            JavaHeap.Set(e, "action", (int)action);
            JavaHeap.Set(e, "x", x);
            JavaHeap.Set(e, "y", y);
            JavaHeap.Set(e, "metaState", (int)metaState);
            return e;
        }

        public MotionEventActions Action {
            get { return (MotionEventActions)JavaHeap.Get<int>(this, "action"); }
        }

        public MotionEventActions ActionMasked {
            get { return Action & MotionEventActions.Mask; }
        }
    }

    // Forward search walks the focusable views in tree order and wraps around at the end.
    [Register("android/view/FocusFinder", DoNotGenerateAcw = true)]
    public partial class FocusFinder : Java.Lang.Object {
        static FocusFinder instance;

        protected FocusFinder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public static FocusFinder Instance {
            // One instance is shared by all threads. The platform keeps a separate instance per
            // thread.
            get { return instance ?? (instance = new FocusFinder(JavaHeap.Allocate("android/view/FocusFinder").Handle, JniHandleOwnership.TransferLocalRef)); }
        }

        /// <summary>
        /// The direction argument is ignored, so every search runs forward. View visibility is not
        /// checked either, unlike the platform.
        /// </summary>
        public View FindNextFocus(ViewGroup root, View focused, [GeneratedEnum] FocusSearchDirection direction) {
            var focusables = new List<View>();
            AddFocusables(root, focusables);
            if(focusables.Count < 2)
                return null;
            int position = focused == null ? -1 : focusables.LastIndexOf(focused);
            return position >= 0 && position + 1 < focusables.Count ? focusables[position + 1] : focusables[0];
        }

        static void AddFocusables(View view, List<View> focusables) {
            if(view.Focusable && view.Enabled)
                focusables.Add(view);
            if(view is ViewGroup group)
                for(int n = 0; n < group.ChildCount; n++)
                    AddFocusables(group.GetChildAt(n), focusables);
        }
    }
}

namespace Android.Views.InputMethods {
    [Flags]
    public enum HideSoftInputFlags {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2,
    }

    [Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
    public sealed partial class InputMethodManager : Java.Lang.Object {
        internal InputMethodManager(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        /// <summary>
        /// This only records the call and always returns false. The platform asks the input method
        /// service and returns true when the keyboard was hidden.
        /// </summary>
        public bool HideSoftInputFromWindow(IBinder windowToken, [GeneratedEnum] HideSoftInputFlags flags) {
            JavaHeap.Record(this, "hideSoftInputFromWindow", windowToken, (int)flags);
            return false;
        }
    }
}
