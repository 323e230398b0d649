/*
 * Bridges a Java object implementing the ILayoutElement interface into the managed ILayoutElement
 * contract, in both directions. Managed callers use the instance properties and methods, which
 * look up a JNI method ID on the object's runtime class the first time it is needed, cache it in
 * an id_ field and then call through JNIEnv. Java calls into managed code arrive through static
 * delegates: each Get...Handler builds its cb_ delegate once, and each n_ method resolves the
 * managed ILayoutElement for the incoming handle and forwards to the matching member. The
 * constructor must validate the handle and capture class_ref before any member is used, and
 * Dispose releases that class reference.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout {

	/// <summary>
	/// Binds this class to the Java interface name; DoNotGenerateAcw keeps a Java callable wrapper
	/// class from being generated for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/ILayoutElement", DoNotGenerateAcw=true)]
	internal class ILayoutElementInvoker : global::Java.Lang.Object, global::Com.Devexpress.Editors.Layout.ILayoutElement {
		/// <summary>
		/// Delegates handed to the JNI layer, one per Java method; each stays null until its
		/// Get...Handler is first called and is then reused by all instances.
		/// </summary>
		static Delegate cb_getAlpha;
		static Delegate cb_setAlpha_F;
		static Delegate cb_getBaseline;
		static Delegate cb_getGravity;
		static Delegate cb_setGravity_I;
		static Delegate cb_getId;
		static Delegate cb_getLayoutHeight;
		static Delegate cb_setLayoutHeight_I;
		static Delegate cb_getLayoutWidth;
		static Delegate cb_setLayoutWidth_I;
		static Delegate cb_getMeasuredHeight;
		static Delegate cb_getMeasuredWidth;
		static Delegate cb_getOrderIndex;
		static Delegate cb_setOrderIndex_I;
		static Delegate cb_getPositionX;
		static Delegate cb_setPositionX_I;
		static Delegate cb_getPositionY;
		static Delegate cb_setPositionY_I;
		static Delegate cb_getTopIndent;
		static Delegate cb_setTopIndent_I;
		static Delegate cb_isVisible;
		static Delegate cb_setVisible_Z;
		static Delegate cb_getWidthSettings;
		static Delegate cb_layout_IIII;
		static Delegate cb_measure_II;
		/// <summary>
		/// Describes the Java interface type and this managed peer type; java_class_ref,
		/// JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/ILayoutElement", typeof (ILayoutElementInvoker));

		/// <summary>
		/// Global reference to the runtime class of the wrapped object, not to the interface class,
		/// so method lookups resolve on the concrete implementation; set in the constructor and
		/// cleared in Dispose.
		/// </summary>
		IntPtr class_ref;
		/// <summary>
		/// Cached JNI method IDs, zero until first use. They are per instance because they are
		/// resolved against this instance's class_ref, which can differ between wrapped objects.
		/// </summary>
		IntPtr id_getAlpha;
		IntPtr id_setAlpha_F;
		IntPtr id_getBaseline;
		IntPtr id_getGravity;
		IntPtr id_setGravity_I;
		IntPtr id_getId;
		IntPtr id_getLayoutHeight;
		IntPtr id_setLayoutHeight_I;
		IntPtr id_getLayoutWidth;
		IntPtr id_setLayoutWidth_I;
		IntPtr id_getMeasuredHeight;
		IntPtr id_getMeasuredWidth;
		IntPtr id_getOrderIndex;
		IntPtr id_setOrderIndex_I;
		IntPtr id_getPositionX;
		IntPtr id_setPositionX_I;
		IntPtr id_getPositionY;
		IntPtr id_setPositionY_I;
		IntPtr id_getTopIndent;
		IntPtr id_setTopIndent_I;
		IntPtr id_isVisible;
		IntPtr id_setVisible_Z;
		IntPtr id_getWidthSettings;
		IntPtr id_layout_IIII;
		IntPtr id_measure_II;

		/// <summary>
		/// Returns the shared member table for the interface rather than per-instance data.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java interface class itself; used only by Validate for the instance-of
		/// check.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the concrete class captured in the constructor, so it is zero once Dispose has
		/// run.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is this invoker type.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a raw JNI handle as ILayoutElement; the transfer value decides whether the wrapper
		/// takes over the given reference or leaves it with the caller.
		/// </summary>
		public static global::Com.Devexpress.Editors.Layout.ILayoutElement GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the constructor's base-call argument, so a handle of the wrong Java type is
		/// rejected before the base object takes ownership of it.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The error message names both the object's actual Java class and the expected
			// interface, so a bad cast is visible in the exception text.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.devexpress.editors.layout.ILayoutElement"));
			return handle;
		}

		/// <summary>
		/// Releases the class reference before the base disposal releases the object handle itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check keeps a second Dispose from deleting the same global reference twice.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing the field lets a later Dispose or ThresholdClass read see that the reference
			// is gone.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		/// <summary>
		/// The handle is validated and passed to the base before the body runs, so Handle is
		/// already set when the body asks for its class.
		/// </summary>
		public ILayoutElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which would only be valid for the current
			// JNI frame.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			// A global reference keeps the class usable for method lookups across later calls and
			// threads.
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			// The local reference is no longer needed once the global one exists, so it is freed
			// at once.
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Creates the delegate for Java's getAlpha on first call and returns the cached one
		/// afterwards; its delegate type must match n_GetAlpha's signature of two pointers and a
		/// float result.
		/// </summary>
		static Delegate GetGetAlphaHandler ()
		{
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Entry point for Java calling getAlpha: finds the managed object for native__this without
		/// taking ownership of that reference, then reads its Alpha property.
		/// </summary>
		static float n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the JNI call frame and must
			// not be released by the wrapper.
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Alpha;
		}

		static Delegate GetSetAlpha_FHandler ()
		{
			if (cb_setAlpha_F == null)
				cb_setAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAlpha_F);
			return cb_setAlpha_F;
		}

		static void n_SetAlpha_F (IntPtr jnienv, IntPtr native__this, float value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Alpha = value;
		}

		/// <summary>
		/// Calls Java's getAlpha and setAlpha; "()F" and "(F)V" are the JNI descriptors for a float
		/// result and for one float argument with no result.
		/// </summary>
		public unsafe float Alpha {
			get {
				// The lookup runs only while the cached ID is zero, so each instance resolves the
				// method once.
				if (id_getAlpha == IntPtr.Zero)
					id_getAlpha = JNIEnv.GetMethodID (class_ref, "getAlpha", "()F");
				return JNIEnv.CallFloatMethod (Handle, id_getAlpha);
			}
			set {
				if (id_setAlpha_F == IntPtr.Zero)
					id_setAlpha_F = JNIEnv.GetMethodID (class_ref, "setAlpha", "(F)V");
				// Setters pass arguments as a stack-allocated JValue array; one slot holds the
				// single argument, for example 0.5f when Alpha is set to 0.5.
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setAlpha_F, __args);
			}
		}

		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Baseline;
		}

		/// <summary>
		/// Read-only on the Java side: only getBaseline is bound, with descriptor "()I" for an int
		/// result.
		/// </summary>
		public int Baseline {
			get {
				if (id_getBaseline == IntPtr.Zero)
					id_getBaseline = JNIEnv.GetMethodID (class_ref, "getBaseline", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getBaseline);
			}
		}

		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		/// <summary>
		/// Forwards Java's getGravity call to the managed Gravity getter and returns the int
		/// unchanged.
		/// </summary>
		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Gravity;
		}

		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Gravity = value;
		}

		/// <summary>
		/// Gravity, LayoutHeight, LayoutWidth, OrderIndex, PositionX, PositionY and TopIndent all
		/// follow the same int pattern, with getter descriptor "()I" and setter descriptor "(I)V".
		/// </summary>
		public unsafe int Gravity {
			get {
				if (id_getGravity == IntPtr.Zero)
					id_getGravity = JNIEnv.GetMethodID (class_ref, "getGravity", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getGravity);
			}
			set {
				if (id_setGravity_I == IntPtr.Zero)
					id_setGravity_I = JNIEnv.GetMethodID (class_ref, "setGravity", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setGravity_I, __args);
			}
		}

		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		/// <summary>
		/// Java expects a Java string back, so the managed Id is turned into a new Java string
		/// whose local reference is returned to the caller.
		/// </summary>
		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.Id);
		}

		public string Id {
			get {
				if (id_getId == IntPtr.Zero)
					id_getId = JNIEnv.GetMethodID (class_ref, "getId", "()Ljava/lang/String;");
				// CallObjectMethod yields a local reference; TransferLocalRef lets GetString
				// convert it to a managed string and release that reference.
				return JNIEnv.GetString (JNIEnv.CallObjectMethod  (Handle, id_getId), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetGetLayoutHeightHandler ()
		{
			if (cb_getLayoutHeight == null)
				cb_getLayoutHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutHeight);
			return cb_getLayoutHeight;
		}

		static int n_GetLayoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutHeight;
		}

		static Delegate GetSetLayoutHeight_IHandler ()
		{
			if (cb_setLayoutHeight_I == null)
				cb_setLayoutHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutHeight_I);
			return cb_setLayoutHeight_I;
		}

		static void n_SetLayoutHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutHeight = value;
		}

		/// <summary>
		/// Calls getLayoutHeight and setLayoutHeight on the wrapped object, resolving each method
		/// ID once per instance.
		/// </summary>
		public unsafe int LayoutHeight {
			get {
				if (id_getLayoutHeight == IntPtr.Zero)
					id_getLayoutHeight = JNIEnv.GetMethodID (class_ref, "getLayoutHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutHeight);
			}
			set {
				if (id_setLayoutHeight_I == IntPtr.Zero)
					id_setLayoutHeight_I = JNIEnv.GetMethodID (class_ref, "setLayoutHeight", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLayoutHeight_I, __args);
			}
		}

		static Delegate GetGetLayoutWidthHandler ()
		{
			if (cb_getLayoutWidth == null)
				cb_getLayoutWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutWidth);
			return cb_getLayoutWidth;
		}

		static int n_GetLayoutWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutWidth;
		}

		static Delegate GetSetLayoutWidth_IHandler ()
		{
			if (cb_setLayoutWidth_I == null)
				cb_setLayoutWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutWidth_I);
			return cb_setLayoutWidth_I;
		}

		static void n_SetLayoutWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutWidth = value;
		}

		public unsafe int LayoutWidth {
			get {
				if (id_getLayoutWidth == IntPtr.Zero)
					id_getLayoutWidth = JNIEnv.GetMethodID (class_ref, "getLayoutWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getLayoutWidth);
			}
			set {
				if (id_setLayoutWidth_I == IntPtr.Zero)
					id_setLayoutWidth_I = JNIEnv.GetMethodID (class_ref, "setLayoutWidth", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setLayoutWidth_I, __args);
			}
		}

		static Delegate GetGetMeasuredHeightHandler ()
		{
			if (cb_getMeasuredHeight == null)
				cb_getMeasuredHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredHeight);
			return cb_getMeasuredHeight;
		}

		static int n_GetMeasuredHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredHeight;
		}

		/// <summary>
		/// Exposes only a getter, so the measured height can be read from managed code but not
		/// assigned through this wrapper.
		/// </summary>
		public int MeasuredHeight {
			get {
				if (id_getMeasuredHeight == IntPtr.Zero)
					id_getMeasuredHeight = JNIEnv.GetMethodID (class_ref, "getMeasuredHeight", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMeasuredHeight);
			}
		}

		static Delegate GetGetMeasuredWidthHandler ()
		{
			if (cb_getMeasuredWidth == null)
				cb_getMeasuredWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredWidth);
			return cb_getMeasuredWidth;
		}

		static int n_GetMeasuredWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredWidth;
		}

		public int MeasuredWidth {
			get {
				if (id_getMeasuredWidth == IntPtr.Zero)
					id_getMeasuredWidth = JNIEnv.GetMethodID (class_ref, "getMeasuredWidth", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getMeasuredWidth);
			}
		}

		static Delegate GetGetOrderIndexHandler ()
		{
			if (cb_getOrderIndex == null)
				cb_getOrderIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrderIndex);
			return cb_getOrderIndex;
		}

		static int n_GetOrderIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderIndex;
		}

		static Delegate GetSetOrderIndex_IHandler ()
		{
			if (cb_setOrderIndex_I == null)
				cb_setOrderIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrderIndex_I);
			return cb_setOrderIndex_I;
		}

		static void n_SetOrderIndex_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderIndex = value;
		}

		/// <summary>
		/// Reads and writes the Java orderIndex through getOrderIndex and setOrderIndex with int
		/// descriptors.
		/// </summary>
		public unsafe int OrderIndex {
			get {
				if (id_getOrderIndex == IntPtr.Zero)
					id_getOrderIndex = JNIEnv.GetMethodID (class_ref, "getOrderIndex", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getOrderIndex);
			}
			set {
				if (id_setOrderIndex_I == IntPtr.Zero)
					id_setOrderIndex_I = JNIEnv.GetMethodID (class_ref, "setOrderIndex", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setOrderIndex_I, __args);
			}
		}

		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionX);
			return cb_getPositionX;
		}

		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionX;
		}

		static Delegate GetSetPositionX_IHandler ()
		{
			if (cb_setPositionX_I == null)
				cb_setPositionX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionX_I);
			return cb_setPositionX_I;
		}

		static void n_SetPositionX_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionX = value;
		}

		/// <summary>
		/// PositionX and PositionY are paired int properties, each bound to its own get and set
		/// Java methods.
		/// </summary>
		public unsafe int PositionX {
			get {
				if (id_getPositionX == IntPtr.Zero)
					id_getPositionX = JNIEnv.GetMethodID (class_ref, "getPositionX", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPositionX);
			}
			set {
				if (id_setPositionX_I == IntPtr.Zero)
					id_setPositionX_I = JNIEnv.GetMethodID (class_ref, "setPositionX", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPositionX_I, __args);
			}
		}

		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionY);
			return cb_getPositionY;
		}

		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionY;
		}

		static Delegate GetSetPositionY_IHandler ()
		{
			if (cb_setPositionY_I == null)
				cb_setPositionY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionY_I);
			return cb_setPositionY_I;
		}

		static void n_SetPositionY_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionY = value;
		}

		public unsafe int PositionY {
			get {
				if (id_getPositionY == IntPtr.Zero)
					id_getPositionY = JNIEnv.GetMethodID (class_ref, "getPositionY", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getPositionY);
			}
			set {
				if (id_setPositionY_I == IntPtr.Zero)
					id_setPositionY_I = JNIEnv.GetMethodID (class_ref, "setPositionY", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setPositionY_I, __args);
			}
		}

		static Delegate GetGetTopIndentHandler ()
		{
			if (cb_getTopIndent == null)
				cb_getTopIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopIndent);
			return cb_getTopIndent;
		}

		static int n_GetTopIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TopIndent;
		}

		static Delegate GetSetTopIndent_IHandler ()
		{
			if (cb_setTopIndent_I == null)
				cb_setTopIndent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTopIndent_I);
			return cb_setTopIndent_I;
		}

		static void n_SetTopIndent_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TopIndent = value;
		}

		/// <summary>
		/// Calls getTopIndent and setTopIndent; the value passes to Java unchanged in a single
		/// JValue slot.
		/// </summary>
		public unsafe int TopIndent {
			get {
				if (id_getTopIndent == IntPtr.Zero)
					id_getTopIndent = JNIEnv.GetMethodID (class_ref, "getTopIndent", "()I");
				return JNIEnv.CallIntMethod (Handle, id_getTopIndent);
			}
			set {
				if (id_setTopIndent_I == IntPtr.Zero)
					id_setTopIndent_I = JNIEnv.GetMethodID (class_ref, "setTopIndent", "(I)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setTopIndent_I, __args);
			}
		}

		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Visible;
		}

		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// Forwards Java's setVisible call; the boolean arrives as p0 and is assigned to the
		/// managed Visible property.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Visible = p0;
		}

		/// <summary>
		/// Java uses isVisible rather than getVisible for the boolean getter, so the lookup name
		/// differs from the property name; "Z" is the JNI code for boolean.
		/// </summary>
		public unsafe bool Visible {
			get {
				if (id_isVisible == IntPtr.Zero)
					id_isVisible = JNIEnv.GetMethodID (class_ref, "isVisible", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isVisible);
			}
			set {
				if (id_setVisible_Z == IntPtr.Zero)
					id_setVisible_Z = JNIEnv.GetMethodID (class_ref, "setVisible", "(Z)V");
				JValue* __args = stackalloc JValue [1];
				__args [0] = new JValue (value);
				JNIEnv.CallVoidMethod (Handle, id_setVisible_Z, __args);
			}
		}

		static Delegate GetGetWidthSettingsHandler ()
		{
			if (cb_getWidthSettings == null)
				cb_getWidthSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthSettings);
			return cb_getWidthSettings;
		}

		/// <summary>
		/// Returns the managed WidthSettings to Java as a local handle created from that managed
		/// object.
		/// </summary>
		static IntPtr n_GetWidthSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WidthSettings);
		}

		public global::Com.Devexpress.Editors.DataForm.Protocols.DXSize WidthSettings {
			get {
				if (id_getWidthSettings == IntPtr.Zero)
					id_getWidthSettings = JNIEnv.GetMethodID (class_ref, "getWidthSettings", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;");
				// The descriptor names the Java DXSize class; the returned local reference is
				// wrapped as a managed DXSize and released by TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (JNIEnv.CallObjectMethod  (Handle, id_getWidthSettings), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// Entry point for Java calling layout: passes the four edge values to the managed Layout
		/// in the same order.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Layout (left, top, right, bottom);
		}

		/// <summary>
		/// Calls Java's layout with descriptor "(IIII)V", meaning four int arguments and no result.
		/// </summary>
		public unsafe void Layout (int left, int top, int right, int bottom)
		{
			if (id_layout_IIII == IntPtr.Zero)
				id_layout_IIII = JNIEnv.GetMethodID (class_ref, "layout", "(IIII)V");
			// Argument order must match the Java signature: Layout(10, 20, 110, 70) fills slots 0
			// to 3 with left 10, top 20, right 110, bottom 70.
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (left);
			__args [1] = new JValue (top);
			__args [2] = new JValue (right);
			__args [3] = new JValue (bottom);
			JNIEnv.CallVoidMethod (Handle, id_layout_IIII, __args);
		}

		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			return cb_measure_II;
		}

		/// <summary>
		/// Entry point for Java calling measure: forwards width and height to the managed Measure
		/// without changing them.
		/// </summary>
		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Devexpress.Editors.Layout.ILayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Measure (width, height);
		}

		/// <summary>
		/// Calls Java's measure with descriptor "(II)V"; Measure(300, 200) places 300 in slot 0 as
		/// width and 200 in slot 1 as height.
		/// </summary>
		public unsafe void Measure (int width, int height)
		{
			if (id_measure_II == IntPtr.Zero)
				id_measure_II = JNIEnv.GetMethodID (class_ref, "measure", "(II)V");
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (width);
			__args [1] = new JValue (height);
			JNIEnv.CallVoidMethod (Handle, id_measure_II, __args);
		}

	}
}
