// Stand-in for the Xamarin.Android runtime's JavaList<T> and JavaDictionary<K,V> (java.util.ArrayList / HashMap peers).
using System;
using System.Collections;
using System.Collections.Generic;

namespace Android.Runtime {
    [Register("java/util/ArrayList", DoNotGenerateAcw = true)]
    public class JavaList<T> : Java.Lang.Object, IList<T> {
        public JavaList() {
        }

        public JavaList(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) {
        }

        List<IntPtr> Items {
            get { return JavaHeap.Require(Handle).Items; }
        }

        static IntPtr ToHandle(T item) {
            // Values that are neither Java peers nor strings, such as ints, are stored as null
            // handles here, whereas Xamarin.Android boxes them into Java objects.
            return item is IJavaObject peer ? peer.Handle : item is string text ? JNIEnv.NewString(text) : IntPtr.Zero;
        }

        static T FromHandle(IntPtr handle) {
            if(typeof(T) == typeof(string))
                return (T)(object)JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer);
            return (T)(object)Java.Lang.Object.GetObject(handle, JniHandleOwnership.DoNotTransfer, typeof(T));
        }

        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) {
            if(handle == IntPtr.Zero)
                return null;
            return Java.Lang.Object.GetObject(handle, transfer, typeof(JavaList<T>)) as IList<T> ?? new JavaList<T>(handle, transfer);
        }

        public static IntPtr ToLocalJniHandle(IList<T> items) {
            if(items == null)
                return IntPtr.Zero;
            if(items is JavaList<T> list)
                return list.Handle;
            var copy = new JavaList<T>();
            foreach(var item in items)
                copy.Add(item);
            return copy.Handle;
        }

        public T this[int index] {
            get { return FromHandle(Items[index]); }
            set { Items[index] = ToHandle(value); }
        }

        public int Count {
            get { return Items.Count; }
        }

        public bool IsReadOnly {
            get { return false; }
        }

        public void Add(T item) {
            Items.Add(ToHandle(item));
        }

        public void Clear() {
            Items.Clear();
        }

        public bool Contains(T item) {
            return IndexOf(item) >= 0;
        }

        public void CopyTo(T[] array, int arrayIndex) {
            for(int n = 0; n < Count; n++)
                array[arrayIndex + n] = this[n];
        }

        public int IndexOf(T item) {
            for(int n = 0; n < Count; n++)
                if(Equals(this[n], item))
                    return n;
            return -1;
        }

        public void Insert(int index, T item) {
            Items.Insert(index, ToHandle(item));
        }

        public bool Remove(T item) {
            int index = IndexOf(item);
            if(index < 0)
                return false;
            Items.RemoveAt(index);
            return true;
        }

        public void RemoveAt(int index) {
            Items.RemoveAt(index);
        }

        public IEnumerator<T> GetEnumerator() {
            for(int n = 0; n < Count; n++)
                yield return this[n];
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return GetEnumerator();
        }
    }

    public static class JavaDictionary<K, V> {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer) {
            if(handle == IntPtr.Zero)
                return null;
            // Gives the attached managed peer only if it is itself a dictionary, and null
            // otherwise; Xamarin.Android wraps any java.util.Map handle in a JavaDictionary.
            return JavaHeap.Require(handle).Peer as IDictionary<K, V>;
        }
    }
}
