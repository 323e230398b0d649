/*
 * MaterialRectDrawable wraps a Java drawable built on AbstractMaterialRectDrawable and exposes
 * three ways to create it: with no arguments, with a corner treatment, or, for subclasses, from a
 * saved State. The nested State wraps the matching Java state class, which can be copied from
 * another State and can produce a new Drawable. Each constructor follows the same sequence: return
 * early if a Java object is already bound, start the Java instance for the runtime type, take over
 * its reference, then run the Java constructor. Object arguments are passed as their Java handles
 * and kept alive until the call ends.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Model.Drawables {
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/MaterialRectDrawable", DoNotGenerateAcw=true)]
    public class MaterialRectDrawable : global::Com.Devexpress.Editors.Model.Drawables.AbstractMaterialRectDrawable {
        /// <summary>
        /// Java class handle for MaterialRectDrawable, read from _members.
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
        /// Wraps an existing Java reference without creating a new Java object.
        /// </summary>
        protected MaterialRectDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// No-argument constructor; it runs the Java ()V constructor for this object's runtime
        /// type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe MaterialRectDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Builds the drawable around a corner treatment, which must be a Java-backed object
        /// because it is cast to Java.Lang.Object to read its handle.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", "")]
        public unsafe MaterialRectDrawable (global::Com.Devexpress.Editors.Model.Drawables.ICornerTreatment cornerTreatment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null treatment is passed to Java as a null reference, not rejected here.
                __args [0] = new JniArgumentValue (cornerTreatment == null ? IntPtr.Zero : ((global::Java.Lang.Object) cornerTreatment).Handle);
                var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", GetType (), __args);
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", this, __args);
            } finally {
                // Keeps the managed treatment reachable until the Java constructor has finished
                // using its handle.
                GC.KeepAlive (cornerTreatment);
            }
        }

        /// <summary>
        /// Protected constructor that rebuilds a drawable from a State; only this class and its
        /// subclasses can call it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", "")]
        protected unsafe MaterialRectDrawable (global::Com.Devexpress.Editors.Model.Drawables.MaterialRectDrawable.State drawableState) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null state becomes a Java null; what the Java constructor does with it is
                // decided on the Java side.
                __args [0] = new JniArgumentValue (drawableState == null ? IntPtr.Zero : ((global::Java.Lang.Object) drawableState).Handle);
                var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", GetType (), __args);
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", this, __args);
            } finally {
                GC.KeepAlive (drawableState);
            }
        }

        /// <summary>
        /// Binds the Java class name to MaterialRectDrawable; all instance calls and class lookups
        /// in the outer class use this table.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/MaterialRectDrawable", typeof (MaterialRectDrawable));

        /// <summary>
        /// Managed wrapper over the nested Java State class, sealed so that no managed subclass can
        /// change its Java type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/MaterialRectDrawable$State", DoNotGenerateAcw=true)]
        public sealed class State : global::Com.Devexpress.Editors.Model.Drawables.AbstractMaterialRectDrawable.MaterialRectDrawableState {
            /// <summary>
            /// Handle of the nested Java State class, distinct from the outer drawable's class
            /// handle.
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
            /// Internal wrapping constructor, reachable only from this assembly, for turning an
            /// existing Java reference into a State.
            /// </summary>
            internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Copy-style constructor that builds a new Java State from another; other is passed by
            /// handle and may be null.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", "")]
            public unsafe State (global::Com.Devexpress.Editors.Model.Drawables.MaterialRectDrawable.State other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
                    var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", GetType (), __args);
                    SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/model/drawables/MaterialRectDrawable$State;)V", this, __args);
                } finally {
                    // Keeps other alive until the Java copy constructor has returned.
                    GC.KeepAlive (other);
                }
            }

            /// <summary>
            /// Asks the Java state for a fresh Drawable and wraps the result as an Android
            /// Drawable.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("newDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
            public override unsafe global::Android.Graphics.Drawables.Drawable NewDrawable ()
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("newDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
                // TransferLocalRef makes the returned wrapper own the local reference from the
                // call, so no separate release is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Member table of the nested State class, kept apart from the outer class's table so
            /// its method lookups resolve against the State type.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/MaterialRectDrawable$State", typeof (State));
        }

    }
}
