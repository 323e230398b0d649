// Stand-in for the Xamarin.Android runtime's Java.Lang.Object (not served here).
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang {
    [Register("java/lang/Object", DoNotGenerateAcw = true)]
    public partial class Object : IJavaObject, IDisposable, IJavaPeerable {
        static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));

        IntPtr handle;

        /// <summary>
        /// Allocates a store entry named after the runtime type's class instead of creating a Java
        /// object through JNI.
        /// </summary>
        public Object() {
            var instance = JavaHeap.Allocate(JavaHeap.ClassNameOf(GetType()));
            SetHandle(instance.Handle, JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer) {
            if(handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle {
            get { return handle; }
        }

        public JniObjectReference PeerReference {
            get { return new JniObjectReference(handle); }
        }

        public virtual JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        protected virtual IntPtr ThresholdClass {
            get { return JavaHeap.ClassRef(JavaHeap.ClassNameOf(GetType())); }
        }

        protected virtual Type ThresholdType {
            get { return GetType(); }
        }

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer) {
            if(handle != IntPtr.Zero)
                JavaHeap.Detach(handle, this);
            handle = value;
            if(value != IntPtr.Zero)
                JavaHeap.Attach(value, this);
        }

        public void Dispose() {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only detaches the handle from its store entry; no JNI reference is deleted.
        /// </summary>
        protected virtual void Dispose(bool disposing) {
            if(handle == IntPtr.Zero)
                return;
            JavaHeap.Detach(handle, this);
            handle = IntPtr.Zero;
        }

        /// <summary>
        /// Returns the store entry's Text if set, otherwise the class name with slashes turned to
        /// dots, '@' and the handle in hex, where Java would print its hash code.
        /// </summary>
        public override string ToString() {
            var instance = JavaHeap.Find(handle);
            if(instance?.Text != null)
                return instance.Text;
            return instance == null ? base.ToString() : instance.ClassName.Replace('/', '.') + "@" + handle.ToString("x");
        }

        public static implicit operator Object(string value) {
            return value == null ? null : new String(value);
        }

        public static implicit operator Object(bool value) {
            return new Boolean(value);
        }

        public static implicit operator Object(int value) {
            return new Integer(value);
        }

        public static implicit operator Object(long value) {
            return new Long(value);
        }

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return GetObject<T>(handle, transfer);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject {
            return (T)(object)GetObject(handle, transfer, typeof(T));
        }

        internal static IJavaObject GetObject(IntPtr handle, JniHandleOwnership transfer, Type type) {
            if(handle == IntPtr.Zero)
                return null;
            var instance = JavaHeap.Require(handle);
            if(instance.Peer != null)
                return instance.Peer;
            var peerType = JavaHeap.PeerType(type, instance);
            var ctor = peerType.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if(ctor == null)
                throw new NotSupportedException("Unable to activate instance of type " + peerType + " from native handle 0x" + handle.ToString("x") + ".");
            return (IJavaObject)ctor.Invoke(new object[] { handle, transfer });
        }
    }
}
