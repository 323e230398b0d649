/*
 * Column is a managed wrapper over a Java layout column class and exposes its measured width and
 * height and a measure call. Each public member forwards to the Java method through the shared
 * _members table. Each virtual member also has a static native callback and a lazily cached
 * delegate, which let Java call back into a managed override. Call Measure before reading
 * MeasuredWidth or MeasuredHeight, since the Java object produces those values.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout {
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/layout/Column", DoNotGenerateAcw=true)]
    public class Column : global::Com.Devexpress.Editors.Layout.LayoutContainer {
        /// <summary>
        /// Handle of the Java class object, read from the static _members table rather than looked
        /// up again on each access.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            // Java class handle and managed type taken from _members; both describe this exact
            // class so member lookups resolve against Column itself.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java reference; transfer tells the base class whether it takes over
        /// that reference or only borrows it.
        /// </summary>
        protected Column (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Cached delegate for the Java-to-managed getMeasuredHeight callback; it stays null until
        /// the handler is first requested.
        /// </summary>
        static Delegate cb_getMeasuredHeight;
#pragma warning disable 0169
        /// <summary>
        /// Named by the RegisterAttribute on MeasuredHeight; builds the delegate once on first
        /// request and hands back the same instance afterwards.
        /// </summary>
        static Delegate GetGetMeasuredHeightHandler ()
        {
            if (cb_getMeasuredHeight == null)
                cb_getMeasuredHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredHeight);
            return cb_getMeasuredHeight;
        }

        /// <summary>
        /// Entry point when Java calls getMeasuredHeight on an object backed by a managed subclass;
        /// it finds the managed wrapper without taking ownership of the JNI reference and
        /// dispatches to the possibly overridden property.
        /// </summary>
        static int n_GetMeasuredHeight (IntPtr jnienv, IntPtr native__this)
        {
            Column __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Column> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MeasuredHeight;
        }
#pragma warning restore 0169

        public virtual unsafe int MeasuredHeight {
            [global::Android.Runtime.RegisterAttribute ("getMeasuredHeight", "()I", "GetGetMeasuredHeightHandler")]
            get {
                // The key combines the Java method name with its JNI signature, no arguments and
                // an int result, and the call is dispatched virtually on the Java side.
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredHeight.()I", this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Same lazy-delegate scheme as the height callback, applied to getMeasuredWidth.
        /// </summary>
        static Delegate cb_getMeasuredWidth;
#pragma warning disable 0169
        static Delegate GetGetMeasuredWidthHandler ()
        {
            if (cb_getMeasuredWidth == null)
                cb_getMeasuredWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredWidth);
            return cb_getMeasuredWidth;
        }

        /// <summary>
        /// Routes a Java getMeasuredWidth call to the managed MeasuredWidth property, which a
        /// subclass may override.
        /// </summary>
        static int n_GetMeasuredWidth (IntPtr jnienv, IntPtr native__this)
        {
            Column __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Column> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.MeasuredWidth;
        }
#pragma warning restore 0169

        public virtual unsafe int MeasuredWidth {
            [global::Android.Runtime.RegisterAttribute ("getMeasuredWidth", "()I", "GetGetMeasuredWidthHandler")]
            get {
                var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getMeasuredWidth.()I", this, null);
                return __rm;
            }
        }

        /// <summary>
        /// Cached callback delegate for measure(int, int), built by GetMeasure_IIHandler on first
        /// use.
        /// </summary>
        static Delegate cb_measure_II;
#pragma warning disable 0169
        static Delegate GetMeasure_IIHandler ()
        {
            if (cb_measure_II == null)
                cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
            return cb_measure_II;
        }

        /// <summary>
        /// Java passes width and height as raw ints; they reach the managed Measure unchanged and
        /// in the same order.
        /// </summary>
        static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int width, int height)
        {
            Column __this = global::Java.Lang.Object.GetObject<Com.Devexpress.Editors.Layout.Column> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            __this.Measure (width, height);
        }
#pragma warning restore 0169

        [global::Android.Runtime.RegisterAttribute ("measure", "(II)V", "GetMeasure_IIHandler")]
        public virtual unsafe void Measure (int width, int height)
        {
            // Two argument slots on the stack; slot 0 must be width and slot 1 height to match the
            // (II) signature.
            var __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (width);
            __args [1] = new JniArgumentValue (height);
            _members.InstanceMethods.InvokeVirtualVoidMethod ("measure.(II)V", this, __args);
        }

        /// <summary>
        /// Binds the Java class name to this managed type; every invocation and class handle above
        /// resolves through this one table.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/Column", typeof (Column));
    }
}
