/*
 * RoundCornerTreatment wraps a sealed Java class that implements the corner-treatment interface
 * used by the rect drawables. Managed code creates one with a no-argument constructor and then
 * asks it to add one corner to an Android Path between two points. RectAngle mirrors a Java
 * constant, and the nested Companion wraps a Java companion class that has no members beyond its
 * reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Model.Drawables {
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/RoundCornerTreatment", DoNotGenerateAcw=true)]
    public sealed class RoundCornerTreatment : global::Java.Lang.Object, global::Com.Devexpress.Editors.Model.Drawables.ICornerTreatment {

        /// <summary>
        /// A C# const, so its value is copied into calling code at build time rather than read from
        /// Java at run time.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("rectAngle")]
        public const float RectAngle = (float) 90.0;
        /// <summary>
        /// Java class handle for RoundCornerTreatment, read from _members.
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
        /// Internal wrapping constructor used when an existing Java reference has to be seen as
        /// this type; outside code uses the public constructor.
        /// </summary>
        internal RoundCornerTreatment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java object through its no-argument constructor unless this instance is
        /// already bound to one.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe RoundCornerTreatment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // Starts the Java instance for the runtime type, and SetHandle then takes over its
            // local reference.
            var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Adds one corner to path between startPoint and endPoint; cornerIndex is passed through
        /// as an int and its meaning is left to the Java implementation.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("addCornerToPath", "(Landroid/graphics/Path;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "")]
        public unsafe void AddCornerToPath (global::Android.Graphics.Path path, global::Android.Graphics.PointF startPoint, global::Android.Graphics.PointF endPoint, int cornerIndex)
        {
            try {
                var __args = stackalloc JniArgumentValue [4];
                // Each object argument becomes its Java handle, or a Java null when null, so null
                // checks happen only on the Java side.
                __args [0] = new JniArgumentValue (path == null ? IntPtr.Zero : ((global::Java.Lang.Object) path).Handle);
                __args [1] = new JniArgumentValue (startPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) startPoint).Handle);
                __args [2] = new JniArgumentValue (endPoint == null ? IntPtr.Zero : ((global::Java.Lang.Object) endPoint).Handle);
                // The int goes last to match the (Path, PointF, PointF, int) signature order.
                __args [3] = new JniArgumentValue (cornerIndex);
                // Dispatched as an interface-style call, since the method implements the
                // corner-treatment contract.
                _members.InstanceMethods.InvokeAbstractVoidMethod ("addCornerToPath.(Landroid/graphics/Path;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", this, __args);
            } finally {
                // The three object arguments stay alive until the Java call returns, so their
                // handles remain valid during it.
                GC.KeepAlive (path);
                GC.KeepAlive (startPoint);
                GC.KeepAlive (endPoint);
            }
        }

        /// <summary>
        /// Binds the Java class name to RoundCornerTreatment; every call in the outer class
        /// resolves through it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/RoundCornerTreatment", typeof (RoundCornerTreatment));

        /// <summary>
        /// Sealed wrapper for the Java companion class; it exposes no operations and can only be
        /// made from an existing reference.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/RoundCornerTreatment$Companion", DoNotGenerateAcw=true)]
        public sealed class Companion : global::Java.Lang.Object {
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

            internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Member table for the companion, separate from the outer class's table.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/RoundCornerTreatment$Companion", typeof (Companion));
        }

    }
}
