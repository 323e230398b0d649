/*
 * UnderlinedMaterialRectDrawable is a sealed managed wrapper over a Java rect drawable built on
 * AbstractMaterialRectDrawable, created with no arguments or with a corner treatment. Unlike
 * MaterialRectDrawable it offers no constructor taking a State. Its nested State wraps the
 * matching Java state class, which can be copied from another State of the same kind and produces
 * new Drawables. Each constructor first checks whether a Java object is already bound, then starts
 * the Java instance for the runtime type, takes over its reference and runs the Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Model.Drawables {
    [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable", DoNotGenerateAcw=true)]
    public sealed class UnderlinedMaterialRectDrawable : global::Com.Devexpress.Editors.Model.Drawables.AbstractMaterialRectDrawable {
        /// <summary>
        /// Java class handle for UnderlinedMaterialRectDrawable, taken from the static member
        /// table.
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
        /// Internal wrapping constructor; because the class is sealed, only this assembly can wrap
        /// existing Java references as this type.
        /// </summary>
        internal UnderlinedMaterialRectDrawable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// No-argument constructor that runs the Java ()V constructor for a new underlined
        /// drawable.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
        public unsafe UnderlinedMaterialRectDrawable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            // The returned local reference is handed to this wrapper first, then
            // FinishCreateInstance runs the Java constructor on it.
            var __result = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
            SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
        }

        /// <summary>
        /// Builds the drawable around a corner treatment, for example a RoundCornerTreatment; the
        /// treatment has to be a Java-backed object because it is cast to Java.Lang.Object.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", "")]
        public unsafe UnderlinedMaterialRectDrawable (global::Com.Devexpress.Editors.Model.Drawables.ICornerTreatment cornerTreatment) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            if (Handle != IntPtr.Zero)
                return;

            try {
                var __args = stackalloc JniArgumentValue [1];
                // A null treatment is sent as a Java null, and whatever the Java constructor does
                // with it happens there.
                __args [0] = new JniArgumentValue (cornerTreatment == null ? IntPtr.Zero : ((global::Java.Lang.Object) cornerTreatment).Handle);
                var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", GetType (), __args);
                SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/model/drawables/CornerTreatment;)V", this, __args);
            } finally {
                // Keeps the treatment reachable until the Java constructor is finished with its
                // handle.
                GC.KeepAlive (cornerTreatment);
            }
        }

        /// <summary>
        /// Member table binding the Java class name to this sealed type; all calls in the outer
        /// class resolve through it.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable", typeof (UnderlinedMaterialRectDrawable));

        /// <summary>
        /// Wrapper over the Java state class of the underlined drawable; it shares
        /// MaterialRectDrawableState as its base with MaterialRectDrawable.State but is a separate
        /// type.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute ("com/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable$State", DoNotGenerateAcw=true)]
        public sealed class State : global::Com.Devexpress.Editors.Model.Drawables.AbstractMaterialRectDrawable.MaterialRectDrawableState {
            /// <summary>
            /// Handle of the nested Java State class, read from the State's own member table.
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
            /// Internal wrapping constructor for existing Java references to this state class.
            /// </summary>
            internal State (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Copy constructor that accepts only another UnderlinedMaterialRectDrawable.State, so
            /// a MaterialRectDrawable.State cannot be passed here.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable$State;)V", "")]
            public unsafe State (global::Com.Devexpress.Editors.Model.Drawables.UnderlinedMaterialRectDrawable.State other) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
            {
                if (Handle != IntPtr.Zero)
                    return;

                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // A null source becomes a Java null, and any handling of a missing source
                    // happens on the Java side.
                    __args [0] = new JniArgumentValue (other == null ? IntPtr.Zero : ((global::Java.Lang.Object) other).Handle);
                    var __result = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable$State;)V", GetType (), __args);
                    SetHandle (__result.Handle, JniHandleOwnership.TransferLocalRef);
                    _members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable$State;)V", this, __args);
                } finally {
                    // other stays alive until the Java copy constructor has returned.
                    GC.KeepAlive (other);
                }
            }

            /// <summary>
            /// Requests a new Drawable from the Java state; the result is typed only as an Android
            /// Drawable, so callers must cast it to reach the underlined drawable's own members.
            /// </summary>
            [global::Android.Runtime.RegisterAttribute ("newDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
            public override unsafe global::Android.Graphics.Drawables.Drawable NewDrawable ()
            {
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("newDrawable.()Landroid/graphics/drawable/Drawable;", this, null);
                // The wrapper takes ownership of the returned local reference via
                // TransferLocalRef, so no separate release is needed here.
                return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Member table for the nested State, separate from the outer class's table so the
            /// State's calls resolve against its own Java class.
            /// </summary>
            static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/model/drawables/UnderlinedMaterialRectDrawable$State", typeof (State));
        }

    }
}
