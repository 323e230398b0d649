/*
 * EditorBoxRow wraps a Java row class and lets managed code build one from an id, a list of child
 * layout elements, an ideal height and a minimum vertical padding. Its properties for automatic
 * padding and height forward to the Java getters and setters. These calls are non-virtual and
 * carry empty callback connectors, so Java never calls back into managed overrides of them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout {
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/layout/EditorBoxRow", DoNotGenerateAcw=true)]
    public class EditorBoxRow : global::Com.Devexpress.Editors.Layout.Row {
        /// <summary>
        /// Java class handle for EditorBoxRow, taken from the static member table.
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
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; used when a Java reference has to surface as an
        /// EditorBoxRow.
        /// </summary>
        protected EditorBoxRow (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object through its (String, List, int, int) constructor, converting id
        /// and children into temporary JNI references first.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/util/List;II)V", "")]
        public unsafe EditorBoxRow (string id, global::System.Collections.Generic.IList<global::Com.Devexpress.Editors.Layout.ILayoutElement> children, int idealHeight, int minVerticalPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero Handle means a Java object is already bound to this instance, so creating
            // a second one is skipped.
            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_id = JNIEnv.NewString (id);
            // Converts the managed list into a local JNI reference to a Java list, which the
            // finally block releases.
            IntPtr native_children = global::Android.Runtime.JavaList<global::Com.Devexpress.Editors.Layout.ILayoutElement>.ToLocalJniHandle (children);
            try {
                var __args = stackalloc JniArgumentValue [4];
                __args [0] = new JniArgumentValue (native_id);
                __args [1] = new JniArgumentValue (native_children);
                __args [2] = new JniArgumentValue (idealHeight);
                __args [3] = new JniArgumentValue (minVerticalPadding);
                // Passing GetType() lets a managed subclass be created as its own Java type rather
                // than as EditorBoxRow.
                var __result = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;II)V", GetType (), __args);
                // The new local reference is handed to this wrapper before the Java constructor
                // body runs in FinishCreateInstance.
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;II)V", this, __args);
            } finally {
                // Both temporary local references are deleted even if construction throws, and
                // children is kept alive until the call has returned.
                JNIEnv.DeleteLocalRef (native_id);
                JNIEnv.DeleteLocalRef (native_children);
                GC.KeepAlive (children);
            }
        }

        public unsafe bool AutoPadding {
            [global::Android.Runtime.RegisterAttribute ("isAutoPadding", "()Z", "")]
            get {
                // Non-virtual call: the Java isAutoPadding of this exact class runs, whatever
                // subclass the object is.
                var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isAutoPadding.()Z", this, null);
                return __rm;
            }

            [global::Android.Runtime.RegisterAttribute ("setAutoPadding", "(Z)V", "")]
            set {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Passes the bool as the single JNI argument of setAutoPadding(boolean).
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setAutoPadding.(Z)V", this, __args);
            }
        }

        public unsafe int Height {
            [global::Android.Runtime.RegisterAttribute ("getHeight", "()I", "")]
            get {
                // Reads the row height as an int through the non-virtual getHeight.
                var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getHeight.()I", this, null);
                return __rm;
            }

            [global::Android.Runtime.RegisterAttribute ("setHeight", "(I)V", "")]
            set {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (value);
                // Stores the new height through setHeight(int); the value is passed unchanged,
                // with no range check on this side.
                _members.InstanceMethods.InvokeNonvirtualVoidMethod ("setHeight.(I)V", this, __args);
            }
        }

        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/layout/EditorBoxRow", typeof (EditorBoxRow));
    }
}
