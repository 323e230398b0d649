// Stand-in for Mono.Android's android.widget.Filter, IFilterable and BaseAdapter: a filter runs its two steps in order, an adapter records its notifications.
using System;
using Android.Runtime;
using Java.Lang;

namespace Android.Widget {
    [Register("android/widget/Filter", DoNotGenerateAcw = true)]
    public abstract partial class Filter : Java.Lang.Object {
        protected Filter() {
        }

        protected Filter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        protected abstract FilterResults PerformFiltering(ICharSequence constraint);

        protected abstract void PublishResults(ICharSequence constraint, FilterResults results);

        public void InvokeFilter(ICharSequence constraint) {
            // Both steps run at once on the calling thread, so results are published before
            // InvokeFilter returns; Android's Filter filters on a worker thread and publishes
            // later on the UI thread.
            PublishResults(constraint, PerformFiltering(constraint));
        }

        public void InvokeFilter(string constraint) {
            InvokeFilter(constraint == null ? null : new Java.Lang.String(constraint));
        }

        [Register("android/widget/Filter$FilterResults", DoNotGenerateAcw = true)]
        protected partial class FilterResults : Java.Lang.Object {
            public FilterResults() {
            }

            protected FilterResults(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
            }

            public int Count {
                get { return JavaHeap.Get<int>(this, "count"); }
                set { JavaHeap.Set(this, "count", value); }
            }

            public Java.Lang.Object Values {
                get { return JavaHeap.Get<Java.Lang.Object>(this, "values"); }
                set { JavaHeap.Set(this, "values", value); }
            }
        }
    }

    [Register("android/widget/Filterable", "", "Android.Widget.IFilterableInvoker")]
    public partial interface IFilterable : IJavaObject, Java.Interop.IJavaPeerable {
        Filter Filter { get; }
    }

    [Register("android/widget/BaseAdapter", DoNotGenerateAcw = true)]
    public abstract partial class BaseAdapter : Java.Lang.Object, IListAdapter {
        protected BaseAdapter() {
        }

        protected BaseAdapter(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) {
        }

        public abstract int Count { get; }

        public abstract Java.Lang.Object GetItem(int position);

        public abstract Android.Views.View GetView(int position, Android.Views.View convertView, Android.Views.ViewGroup parent);

        public virtual void NotifyDataSetChanged() {
            // Only records the call on the object's store entry; no registered observers are told,
            // unlike BaseAdapter on Android.
            JavaHeap.Record(this, "notifyDataSetChanged");
        }

        public virtual void NotifyDataSetInvalidated() {
            JavaHeap.Record(this, "notifyDataSetInvalidated");
        }
    }
}
