/*
 * Connects two Java listener interfaces, one for editor gestures and one for an expander view,
 * with managed code in both directions. The invoker classes wrap an existing Java object that
 * implements an interface, so managed callers can reach its methods through JNI. Each invoker
 * keeps the object's class as a global reference and looks up each method ID on first use. The
 * static n_ callbacks, created through their Get...Handler accessors, carry calls arriving from
 * Java to a managed implementation found from the native handle. The implementor classes are
 * Java-visible objects that turn each interface call into an EventHandler call with its own
 * EventArgs and the sender given at construction; for gestures, the result returned to Java is the
 * Handled flag the handler leaves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
    /// <summary>
    /// Wraps a Java instance that implements the gesture listener interface; DoNotGenerateAcw means
    /// no Java callable wrapper is produced for this type, so it only adapts objects that already
    /// exist on the Java side.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/EditorGestureListener", DoNotGenerateAcw=true)]
    internal class IEditorGestureListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener {
        /// <summary>
        /// Peer member table for the Java interface type; Validate checks handles against its class
        /// reference, and ThresholdType takes its managed type from it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/EditorGestureListener", typeof (IEditorGestureListenerInvoker));

        /// <summary>
        /// Global reference to the runtime class of the wrapped object, which may be a concrete
        /// implementing class rather than the interface; method IDs are resolved against it, it is
        /// created in the constructor and released in Dispose.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        /// <summary>
        /// Returns the wrapped object's own class rather than the interface class, so JNI dispatch
        /// starts from the concrete type.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        public static new global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (handle, transfer);
        }

        /// <summary>
        /// Runs inside the base constructor call, before ownership of the handle is taken, so a
        /// handle whose object does not implement the interface fails with InvalidCastException
        /// naming both the actual class and the expected interface.
        /// </summary>
        static IntPtr Validate (IntPtr handle)
        {
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.EditorGestureListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Class_ref is zeroed after release, so a second Dispose call skips DeleteGlobalRef
            // instead of deleting the same global reference twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
		public IEditorGestureListenerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass gives a local reference that is only valid in the current native
			// frame; it is promoted to a global reference so later calls can use it, and the local
			// one is freed at once to keep the local reference table from filling.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Static and created at most once; later requests for the handler return this cached
		/// delegate instead of wrapping n_OnDoubleTap again.
		/// </summary>
		static Delegate cb_onDoubleTap;
#pragma warning disable 0169
		static Delegate GetOnDoubleTapHandler ()
		{
			if (cb_onDoubleTap == null)
				cb_onDoubleTap = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnDoubleTap);
			return cb_onDoubleTap;
		}

		/// <summary>
		/// Entry point for calls from Java: native__this is borrowed from the caller's frame, hence
		/// DoNotTransfer, and is mapped to the managed listener whose bool result goes straight
		/// back to Java.
		/// </summary>
		static bool n_OnDoubleTap (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnDoubleTap ();
		}
#pragma warning restore 0169

		IntPtr id_onDoubleTap;
		public bool OnDoubleTap ()
		{
			// The method ID is looked up once per instance and reused; "()Z" is the JNI signature
			// for a method with no arguments that returns a boolean.
			if (id_onDoubleTap == IntPtr.Zero)
				id_onDoubleTap = JNIEnv.GetMethodID (class_ref, "onDoubleTap", "()Z");
			return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_onDoubleTap);
		}

		static Delegate cb_onLongPress;
#pragma warning disable 0169
		static Delegate GetOnLongPressHandler ()
		{
			if (cb_onLongPress == null)
				cb_onLongPress = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnLongPress);
			return cb_onLongPress;
		}

		/// <summary>
		/// Same path as n_OnDoubleTap: the borrowed handle is resolved to the managed listener and
		/// its result is returned unchanged.
		/// </summary>
		static bool n_OnLongPress (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnLongPress ();
		}
#pragma warning restore 0169

		IntPtr id_onLongPress;
		public bool OnLongPress ()
		{
			// Cached per instance like the double-tap ID, with the same no-argument,
			// boolean-returning signature.
			if (id_onLongPress == IntPtr.Zero)
				id_onLongPress = JNIEnv.GetMethodID (class_ref, "onLongPress", "()Z");
			return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_onLongPress);
		}

		static Delegate cb_onSingleTapUp;
#pragma warning disable 0169
		static Delegate GetOnSingleTapUpHandler ()
		{
			if (cb_onSingleTapUp == null)
				cb_onSingleTapUp = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_OnSingleTapUp);
			return cb_onSingleTapUp;
		}

		/// <summary>
		/// Same path as the other gesture callbacks, forwarding the single-tap-up call and its bool
		/// result.
		/// </summary>
		static bool n_OnSingleTapUp (IntPtr jnienv, IntPtr native__this)
		{
			global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnSingleTapUp ();
		}
#pragma warning restore 0169

		IntPtr id_onSingleTapUp;
		public bool OnSingleTapUp ()
		{
			if (id_onSingleTapUp == IntPtr.Zero)
				id_onSingleTapUp = JNIEnv.GetMethodID (class_ref, "onSingleTapUp", "()Z");
			return global::Android.Runtime.JNIEnv.CallBooleanMethod  (Handle, id_onSingleTapUp);
		}
	}

    /// <summary>
    /// Handled is writable so an event handler can report back whether it consumed the double tap;
    /// the implementor reads it after the handler returns.
    /// </summary>
    public class DoubleTapEventArgs : EventArgs {
        private bool handled;

        public bool Handled {
            get {
                return this.handled;
            }
            set {
                this.handled = value;
            }
        }

        public DoubleTapEventArgs(bool handled) {
            this.handled = handled;
        }
    }

    /// <summary>
    /// Carries the long-press result the same way as the double-tap arguments.
    /// </summary>
    public class LongPressEventArgs : EventArgs {
        private bool handled;

        public bool Handled {
            get {
                return this.handled;
            }
            set {
                this.handled = value;
            }
        }

        public LongPressEventArgs(bool handled) {
            this.handled = handled;
        }
    }

    /// <summary>
    /// Carries the single-tap-up result the same way as the other gesture arguments.
    /// </summary>
    public class SingleTapUpEventArgs : EventArgs {
        private bool handled;

        public bool Handled {
            get {
                return this.handled;
            }
            set {
                this.handled = value;
            }
        }

        public SingleTapUpEventArgs(bool handled) {
            this.handled = handled;
        }
    }

	/// <summary>
	/// Java-visible class under a mono/ package name; instances are made on the Java side by its
	/// constructor, and Java calls to the interface methods reach the managed methods below.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mono/com/devexpress/editors/EditorGestureListenerImplementor")]
	internal sealed class IEditorGestureListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IEditorGestureListener {
        /// <summary>
        /// Passed as the sender argument to every handler, so subscribers see the object given at
        /// construction instead of this implementor.
        /// </summary>
        private object sender;
        public EventHandler<global::DevExpress.Xamarin.Android.Editors.DoubleTapEventArgs> OnDoubleTapHandler;
        public EventHandler<global::DevExpress.Xamarin.Android.Editors.LongPressEventArgs> OnLongPressHandler;
        public EventHandler<global::DevExpress.Xamarin.Android.Editors.SingleTapUpEventArgs> OnSingleTapUpHandler;

		/// <summary>
		/// StartCreateInstance allocates the Java object for the no-argument constructor "()V" and
		/// the returned local reference is handed over with TransferLocalRef; FinishCreateInstance
		/// then runs the Java constructor once the managed peer is in place.
		/// </summary>
		public IEditorGestureListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/EditorGestureListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
		}


        public bool OnDoubleTap ()
        {
            // Copying the field to a local means the null check and the call use the same
            // delegate, even if the field is changed in between.
            var __h = OnDoubleTapHandler;
            if (__h == null)
                return false;

            // Handled starts as true, so the result depends only on the handler: no handler
            // returns false, a handler that leaves Handled alone returns true, and one that sets
            // it to false returns false.
            var __e = new global::DevExpress.Xamarin.Android.Editors.DoubleTapEventArgs (true);
            __h (sender, __e);
            return __e.Handled;
        }


        public bool OnLongPress ()
        {
            var __h = OnLongPressHandler;
            if (__h == null)
                return false;

            // Same default as the double tap: the long press counts as handled unless the handler
            // clears the flag.
            var __e = new global::DevExpress.Xamarin.Android.Editors.LongPressEventArgs (true);
            __h (sender, __e);
            return __e.Handled;
        }


        public bool OnSingleTapUp ()
        {
            var __h = OnSingleTapUpHandler;
            if (__h == null)
                return false;

            // Same default again: true unless the handler sets Handled to false.
            var __e = new global::DevExpress.Xamarin.Android.Editors.SingleTapUpEventArgs (true);
            __h (sender, __e);
            return __e.Handled;
        }

        /// <summary>
        /// True only when all three handler fields are null, that is, when no gesture would reach
        /// any subscriber.
        /// </summary>
        internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.IEditorGestureListenerImplementor value)
        {
            return value.OnDoubleTapHandler == null && value.OnLongPressHandler == null && value.OnSingleTapUpHandler == null;
        }
    }
    /// <summary>
    /// Same wrapping pattern as the gesture invoker, for the expander listener interface whose two
    /// methods return void.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/devexpress/editors/ExpanderListener", DoNotGenerateAcw=true)]
    internal class IExpanderListenerInvoker : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IExpanderListener {
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ExpanderListener", typeof (IExpanderListenerInvoker));

        /// <summary>
        /// Global class reference for the wrapped expander listener, created in the constructor and
        /// freed in Dispose.
        /// </summary>
        IntPtr class_ref;

        static IntPtr java_class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get {
                return _members;
            }
        }
        protected override IntPtr ThresholdClass {
            get {
                return class_ref;
            }
        }
        protected override global::System.Type ThresholdType {
            get {
                return _members.ManagedPeerType;
            }
        }
        public static new global::DevExpress.Xamarin.Android.Editors.IExpanderListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
        {
            return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IExpanderListener> (handle, transfer);
        }

        static IntPtr Validate (IntPtr handle)
        {
            // Rejects handles whose object does not implement the expander listener interface,
            // before the base constructor takes ownership.
            if (!global::Android.Runtime.JNIEnv.IsInstanceOf (handle, java_class_ref))
                throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
                        global::Android.Runtime.JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.ExpanderListener"));
            return handle;
        }

        protected override void Dispose (bool disposing)
        {
            // Zeroing after release keeps repeated Dispose calls from deleting the global
            // reference twice.
            if (this.class_ref != IntPtr.Zero)
                global::Android.Runtime.JNIEnv.DeleteGlobalRef (this.class_ref);
            this.class_ref = IntPtr.Zero;
            base.Dispose (disposing);
        }
		public IExpanderListenerInvoker(IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Promotes the class reference to global and frees the local one, as in the gesture
			// invoker.
			IntPtr local_ref = global::Android.Runtime.JNIEnv.GetObjectClass (Handle);
			class_ref = global::Android.Runtime.JNIEnv.NewGlobalRef (local_ref);
			global::Android.Runtime.JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate cb_contentSizeChanged_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetContentSizeChanged_Landroid_view_View_Handler ()
		{
			if (cb_contentSizeChanged_Landroid_view_View_ == null)
				cb_contentSizeChanged_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_ContentSizeChanged_Landroid_view_View_);
			return cb_contentSizeChanged_Landroid_view_View_;
		}

		/// <summary>
		/// Both the listener and the content view handles are borrowed from the Java call, so
		/// neither is taken over by the managed wrappers.
		/// </summary>
		static void n_ContentSizeChanged_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_content)
		{
			global::DevExpress.Xamarin.Android.Editors.IExpanderListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IExpanderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Views.View content = global::Java.Lang.Object.GetObject<global::Android.Views.View> (native_content, JniHandleOwnership.DoNotTransfer);
			__this.ContentSizeChanged (content);
		}
#pragma warning restore 0169

		IntPtr id_contentSizeChanged_Landroid_view_View_;
		/// <summary>
		/// Unsafe because the JNI argument block is allocated on the stack with stackalloc.
		/// </summary>
		public unsafe void ContentSizeChanged (global::Android.Views.View content)
		{
			if (id_contentSizeChanged_Landroid_view_View_ == IntPtr.Zero)
				id_contentSizeChanged_Landroid_view_View_ = JNIEnv.GetMethodID (class_ref, "contentSizeChanged", "(Landroid/view/View;)V");
			JValue* __args = stackalloc JValue [1];
			// A null view is sent as a null Java reference (IntPtr.Zero); otherwise the view's JNI
			// handle is passed.
			__args [0] = new JValue (content == null ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_contentSizeChanged_Landroid_view_View_, __args);
		}

		static Delegate cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;
#pragma warning disable 0169
		static Delegate GetIsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_ZHandler ()
		{
			if (cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z == null)
				cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_IsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z);
			return cb_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;
		}

		/// <summary>
		/// The boolean arrives already converted, while the expander view handle is borrowed and
		/// mapped to its managed wrapper.
		/// </summary>
		static void n_IsExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_expander, bool isCollapsed)
		{
			global::DevExpress.Xamarin.Android.Editors.IExpanderListener __this = global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IExpanderListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Devexpress.Editors.DataForm.ExpanderView expander = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.ExpanderView> (native_expander, JniHandleOwnership.DoNotTransfer);
			__this.IsExpanderCollapsed (expander, isCollapsed);
		}
#pragma warning restore 0169

		IntPtr id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z;
		public unsafe void IsExpanderCollapsed (global::Com.Devexpress.Editors.DataForm.ExpanderView expander, bool isCollapsed)
		{
			if (id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z == IntPtr.Zero)
				id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z = JNIEnv.GetMethodID (class_ref, "isExpanderCollapsed", "(Lcom/devexpress/editors/dataForm/ExpanderView;Z)V");
			JValue* __args = stackalloc JValue [2];
			// A null expander is sent as a null reference, and the flag goes in the second slot.
			__args [0] = new JValue (expander == null ? IntPtr.Zero : ((global::Java.Lang.Object) expander).Handle);
			__args [1] = new JValue (isCollapsed);
			global::Android.Runtime.JNIEnv.CallVoidMethod  (Handle, id_isExpanderCollapsed_Lcom_devexpress_editors_dataForm_ExpanderView_Z, __args);
		}
	}

    /// <summary>
    /// Read-only, unlike the gesture arguments, because the expander callbacks return nothing to
    /// Java.
    /// </summary>
    public class ContentSizeChangedEventArgs : EventArgs {
        private global::Android.Views.View content;

        public ContentSizeChangedEventArgs(global::Android.Views.View content) {
            this.content = content;
        }

        public global::Android.Views.View Content {
            get {
                return this.content;
            }
        }
    }

    /// <summary>
    /// Holds both values of the collapse callback, unchanged, for the handler.
    /// </summary>
    public class IsExpanderCollapsedEventArgs : EventArgs {
        private Com.Devexpress.Editors.DataForm.ExpanderView expander;
        private bool isCollapsed;

        public IsExpanderCollapsedEventArgs(Com.Devexpress.Editors.DataForm.ExpanderView expander, bool isCollapsed) {
            this.expander = expander;
            this.isCollapsed = isCollapsed;
        }

        public Com.Devexpress.Editors.DataForm.ExpanderView Expander {
            get {
                return this.expander;
            }
        }

        public bool IsCollapsed {
            get {
                return this.isCollapsed;
            }
        }
    }

	/// <summary>
	/// Java-visible implementor for the expander listener; it forwards calls to the two handler
	/// fields.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("mono/com/devexpress/editors/ExpanderListenerImplementor")]
	internal sealed class IExpanderListenerImplementor : global::Java.Lang.Object, global::DevExpress.Xamarin.Android.Editors.IExpanderListener {
        private object sender;
        public EventHandler<global::DevExpress.Xamarin.Android.Editors.ContentSizeChangedEventArgs> ContentSizeChangedHandler;
        public EventHandler<global::DevExpress.Xamarin.Android.Editors.IsExpanderCollapsedEventArgs> IsExpanderCollapsedHandler;

		/// <summary>
		/// Same two-step creation as the gesture implementor: allocate with the "()V" constructor,
		/// take the local reference, then finish construction.
		/// </summary>
		public IExpanderListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/devexpress/editors/ExpanderListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
            this.sender = sender;
		}


        public void ContentSizeChanged (global::Android.Views.View content)
        {
            // With no handler the call does nothing, since Java expects no result; otherwise a new
            // args object wraps the view for each call.
            var __h = ContentSizeChangedHandler;
            if (__h != null)
                __h (sender, new global::DevExpress.Xamarin.Android.Editors.ContentSizeChangedEventArgs (content));
        }


        public void IsExpanderCollapsed (global::Com.Devexpress.Editors.DataForm.ExpanderView expander, bool isCollapsed)
        {
            // Snapshot of the handler, so the null check and the call use the same delegate.
            var __h = IsExpanderCollapsedHandler;
            if (__h != null)
                __h (sender, new global::DevExpress.Xamarin.Android.Editors.IsExpanderCollapsedEventArgs (expander, isCollapsed));
        }

        /// <summary>
        /// True only when neither expander handler is set.
        /// </summary>
        internal static bool __IsEmpty (global::DevExpress.Xamarin.Android.Editors.IExpanderListenerImplementor value)
        {
            return value.ContentSizeChangedHandler == null && value.IsExpanderCollapsedHandler == null;
        }
    }
}
