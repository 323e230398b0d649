/*
 * Exposes the Java LayoutContainer class to managed code as an abstract wrapper, whose properties
 * and Layout method forward each get, set or call through JNI to the Java object by method name
 * and signature. Outgoing calls go through the shared static _members table, which resolves and
 * caches the Java method IDs. Incoming calls arrive through the static n_ callbacks, which Java
 * invokes when a managed subclass overrides a registered member. Each callback is built lazily by
 * the Get...Handler method named in the member's Register attribute, and kept in a cb_ field so it
 * is created once. Object values cross the boundary as JNI handles, and ownership flags decide
 * which side releases each reference.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Diagnostics;
using Android.Runtime;
using Com.Devexpress.Editors.DataForm.Protocols;
using Android.Views;
using Java.Interop;
using Java.Lang;


namespace Com.Devexpress.Editors.Layout
{
    /// <summary>
    /// Binds this type to the Java class by its JNI name. DoNotGenerateAcw tells the build not to
    /// emit a Java callable wrapper for this type, so it maps onto the existing Java class.
    /// </summary>
    [Register("com/devexpress/editors/layout/LayoutContainer", DoNotGenerateAcw=true)]
    public abstract class LayoutContainer : global::Java.Lang.Object
    {
        /// <summary>
        /// Handle of the Java class reference held by _members, for code in the assembly that needs
        /// the class itself rather than an instance; it reads the same reference as ThresholdClass.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java instance given by handle, and transfer says whether this wrapper
        /// takes over releasing that reference. This is the only constructor the class declares, so
        /// managed instances either wrap objects created on the Java side or come from subclasses
        /// that pass a handle.
        /// </summary>
        protected LayoutContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {}

        /// <summary>
        /// Cached callback for Java's getAlpha. It stays null until GetGetAlphaHandler first runs
        /// and is reused for every later lookup.
        /// </summary>
        static Delegate? cb_getAlpha;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Alpha getter's Register attribute. The runtime calls it when registering a
		/// managed override, and it wraps n_GetAlpha in a delegate whose shape (_JniMarshal_PP_F:
		/// env and this pointers in, float out) matches the JNI signature ()F.
		/// </summary>
		static Delegate GetGetAlphaHandler ()
		{
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Entry point from Java. It resolves the managed peer for native__this without taking
		/// ownership of the caller's reference, then reads Alpha, which dispatches to the
		/// subclass's override.
		/// </summary>
		static float n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Alpha;
		}
#pragma warning restore 0169

		static Delegate? cb_setAlpha_F;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy pattern as the getter handler, but the delegate shape _JniMarshal_PPF_V takes
		/// one float and returns nothing, matching (F)V.
		/// </summary>
		static Delegate GetSetAlpha_FHandler ()
		{
			if (cb_setAlpha_F == null)
				cb_setAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAlpha_F);
			return cb_setAlpha_F;
		}

		static void n_SetAlpha_F (IntPtr jnienv, IntPtr native__this, float v)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Alpha = v;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and the setter each build a key from the Java name and signature, which
		/// _members uses to find and cache the method ID. The setter packs its one float into a
		/// stack-allocated argument array, which is why the property is unsafe.
		/// </summary>
		public virtual unsafe float Alpha {
			[Register ("getAlpha", "()F", "GetGetAlphaHandler")]
			get {
				const string __id = "getAlpha.()F";
				// A null argument pointer is passed because getAlpha takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			[Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler")]
			set {
				const string __id = "setAlpha.(F)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getBackgroundView;
#pragma warning disable 0169
		static Delegate GetGetBackgroundViewHandler ()
		{
			if (cb_getBackgroundView == null)
				cb_getBackgroundView = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetBackgroundView);
			return cb_getBackgroundView;
		}

		/// <summary>
		/// Turns the managed View into a JNI local reference, which Java receives as the return
		/// value of getBackgroundView.
		/// </summary>
		static IntPtr n_GetBackgroundView (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.BackgroundView);
		}
#pragma warning restore 0169

		static Delegate? cb_setBackgroundView_Landroid_view_View_;
#pragma warning disable 0169
		static Delegate GetSetBackgroundView_Landroid_view_View_Handler ()
		{
			if (cb_setBackgroundView_Landroid_view_View_ == null)
				cb_setBackgroundView_Landroid_view_View_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetBackgroundView_Landroid_view_View_);
			return cb_setBackgroundView_Landroid_view_View_;
		}

		static void n_SetBackgroundView_Landroid_view_View_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Java owns native_value, so the peer lookup uses DoNotTransfer. The ! only quiets the
			// nullable check and does not reject a null result.
			global::Android.Views.View? value = GetObject<global::Android.Views.View> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.BackgroundView = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter takes ownership of the local reference returned by the Java call
		/// (TransferLocalRef), so GetObject frees it after the peer is found or made.
		/// </summary>
		public virtual unsafe global::Android.Views.View? BackgroundView {
			[Register ("getBackgroundView", "()Landroid/view/View;", "GetGetBackgroundViewHandler")]
			get {
				const string __id = "getBackgroundView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setBackgroundView", "(Landroid/view/View;)V", "GetSetBackgroundView_Landroid_view_View_Handler")]
			set {
				const string __id = "setBackgroundView.(Landroid/view/View;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// A null view is sent as a zero handle, which JNI treats as a null object.
					// Otherwise the peer's handle is passed.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed View reachable until the Java call returns, so its peer
					// cannot be collected and its handle released while Java is still using it.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_getBaseline;
#pragma warning disable 0169
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Baseline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only: only getBaseline is bound, so there is no setter and no n_Set callback for
		/// this value.
		/// </summary>
		public virtual unsafe int Baseline {
			[Register ("getBaseline", "()I", "GetGetBaselineHandler")]
			get {
				const string __id = "getBaseline.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate? cb_getChildren;
#pragma warning disable 0169
		static Delegate GetGetChildrenHandler ()
		{
			if (cb_getChildren == null)
				cb_getChildren = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetChildren);
			return cb_getChildren;
		}

		static IntPtr n_GetChildren (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands the managed list back to Java by building a java.util.List handle from it
			// through JavaList.
			return JavaList<ILayoutElement>.ToLocalJniHandle (__this.Children);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. The Java List result is wrapped as IList&lt;ILayoutElement&gt;, with
		/// ILayoutElement as the element type.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<ILayoutElement>? Children {
			[Register ("getChildren", "()Ljava/util/List;", "GetGetChildrenHandler")]
			get {
				const string __id = "getChildren.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the wrapper the local reference that the call returned,
				// so it is released on the managed side.
				return JavaList<ILayoutElement>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Gravity;
		}
#pragma warning restore 0169

		static Delegate? cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		/// <summary>
		/// The setter callbacks follow one pattern: find the peer without taking the reference,
		/// then assign through the virtual property, so a managed override sees exactly the value
		/// Java passed.
		/// </summary>
		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Gravity = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int passes through unchanged both ways, and the managed side applies no range or
		/// flag check.
		/// </summary>
		public virtual unsafe int Gravity {
			[Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setGravity", "(I)V", "GetSetGravity_IHandler")]
			set {
				const string __id = "setGravity.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Creates a new Java string from the managed Id and returns its handle to Java.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only. GetString converts the returned Java string to a managed string and, because
		/// of TransferLocalRef, frees the local reference the call produced.
		/// </summary>
		public virtual unsafe string? Id {
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getItemSpacing;
#pragma warning disable 0169
		static Delegate GetGetItemSpacingHandler ()
		{
			if (cb_getItemSpacing == null)
				cb_getItemSpacing = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetItemSpacing);
			return cb_getItemSpacing;
		}

		static int n_GetItemSpacing (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ItemSpacing;
		}
#pragma warning restore 0169

		static Delegate? cb_setItemSpacing_I;
#pragma warning disable 0169
		static Delegate GetSetItemSpacing_IHandler ()
		{
			if (cb_setItemSpacing_I == null)
				cb_setItemSpacing_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetItemSpacing_I);
			return cb_setItemSpacing_I;
		}

		static void n_SetItemSpacing_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ItemSpacing = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Has the same shape as Gravity: on set it passes one int argument with signature (I)V,
		/// and on get it calls InvokeVirtualInt32Method with signature ()I.
		/// </summary>
		public virtual unsafe int ItemSpacing {
			[Register ("getItemSpacing", "()I", "GetGetItemSpacingHandler")]
			get {
				const string __id = "getItemSpacing.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setItemSpacing", "(I)V", "GetSetItemSpacing_IHandler")]
			set {
				const string __id = "setItemSpacing.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getLayoutDirection;
#pragma warning disable 0169
		static Delegate GetGetLayoutDirectionHandler ()
		{
			if (cb_getLayoutDirection == null)
				cb_getLayoutDirection = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutDirection);
			return cb_getLayoutDirection;
		}

		static int n_GetLayoutDirection (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutDirection;
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutDirection_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutDirection_IHandler ()
		{
			if (cb_setLayoutDirection_I == null)
				cb_setLayoutDirection_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutDirection_I);
			return cb_setLayoutDirection_I;
		}

		static void n_SetLayoutDirection_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutDirection = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value passes through as a raw int, and the managed side defines no enum or check for
		/// it.
		/// </summary>
		public virtual unsafe int LayoutDirection {
			[Register ("getLayoutDirection", "()I", "GetGetLayoutDirectionHandler")]
			get {
				const string __id = "getLayoutDirection.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLayoutDirection", "(I)V", "GetSetLayoutDirection_IHandler")]
			set {
				const string __id = "setLayoutDirection.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getLayoutHeight;
#pragma warning disable 0169
		static Delegate GetGetLayoutHeightHandler ()
		{
			if (cb_getLayoutHeight == null)
				cb_getLayoutHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutHeight);
			return cb_getLayoutHeight;
		}

		static int n_GetLayoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutHeight_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutHeight_IHandler ()
		{
			if (cb_setLayoutHeight_I == null)
				cb_setLayoutHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutHeight_I);
			return cb_setLayoutHeight_I;
		}

		static void n_SetLayoutHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutHeight = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The height is forwarded as a plain int, and whatever Java stores is what the getter
		/// later returns.
		/// </summary>
		public virtual unsafe int LayoutHeight {
			[Register ("getLayoutHeight", "()I", "GetGetLayoutHeightHandler")]
			get {
				const string __id = "getLayoutHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLayoutHeight", "(I)V", "GetSetLayoutHeight_IHandler")]
			set {
				const string __id = "setLayoutHeight.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getLayoutWidth;
#pragma warning disable 0169
		static Delegate GetGetLayoutWidthHandler ()
		{
			if (cb_getLayoutWidth == null)
				cb_getLayoutWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutWidth);
			return cb_getLayoutWidth;
		}

		static int n_GetLayoutWidth (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LayoutWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setLayoutWidth_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutWidth_IHandler ()
		{
			if (cb_setLayoutWidth_I == null)
				cb_setLayoutWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutWidth_I);
			return cb_setLayoutWidth_I;
		}

		static void n_SetLayoutWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.LayoutWidth = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like LayoutHeight, but keyed to getLayoutWidth and setLayoutWidth.
		/// </summary>
		public virtual unsafe int LayoutWidth {
			[Register ("getLayoutWidth", "()I", "GetGetLayoutWidthHandler")]
			get {
				const string __id = "getLayoutWidth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setLayoutWidth", "(I)V", "GetSetLayoutWidth_IHandler")]
			set {
				const string __id = "setLayoutWidth.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMinHeight;
#pragma warning disable 0169
		static Delegate GetGetMinHeightHandler ()
		{
			if (cb_getMinHeight == null)
				cb_getMinHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinHeight);
			return cb_getMinHeight;
		}

		static int n_GetMinHeight (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinHeight;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinHeight_I;
#pragma warning disable 0169
		static Delegate GetSetMinHeight_IHandler ()
		{
			if (cb_setMinHeight_I == null)
				cb_setMinHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinHeight_I);
			return cb_setMinHeight_I;
		}

		static void n_SetMinHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinHeight = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// This int goes to Java's setMinHeight as is, so negative or zero values are not filtered
		/// here.
		/// </summary>
		public virtual unsafe int MinHeight {
			[Register ("getMinHeight", "()I", "GetGetMinHeightHandler")]
			get {
				const string __id = "getMinHeight.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinHeight", "(I)V", "GetSetMinHeight_IHandler")]
			set {
				const string __id = "setMinHeight.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getMinWidth;
#pragma warning disable 0169
		static Delegate GetGetMinWidthHandler ()
		{
			if (cb_getMinWidth == null)
				cb_getMinWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMinWidth);
			return cb_getMinWidth;
		}

		static int n_GetMinWidth (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.MinWidth;
		}
#pragma warning restore 0169

		static Delegate? cb_setMinWidth_I;
#pragma warning disable 0169
		static Delegate GetSetMinWidth_IHandler ()
		{
			if (cb_setMinWidth_I == null)
				cb_setMinWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMinWidth_I);
			return cb_setMinWidth_I;
		}

		static void n_SetMinWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.MinWidth = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Works like MinHeight, but for the horizontal minimum through getMinWidth and
		/// setMinWidth.
		/// </summary>
		public virtual unsafe int MinWidth {
			[Register ("getMinWidth", "()I", "GetGetMinWidthHandler")]
			get {
				const string __id = "getMinWidth.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMinWidth", "(I)V", "GetSetMinWidth_IHandler")]
			set {
				const string __id = "setMinWidth.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getOrderIndex;
#pragma warning disable 0169
		static Delegate GetGetOrderIndexHandler ()
		{
			if (cb_getOrderIndex == null)
				cb_getOrderIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrderIndex);
			return cb_getOrderIndex;
		}

		static int n_GetOrderIndex (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OrderIndex;
		}
#pragma warning restore 0169

		static Delegate? cb_setOrderIndex_I;
#pragma warning disable 0169
		static Delegate GetSetOrderIndex_IHandler ()
		{
			if (cb_setOrderIndex_I == null)
				cb_setOrderIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrderIndex_I);
			return cb_setOrderIndex_I;
		}

		static void n_SetOrderIndex_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OrderIndex = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The ordering value is passed straight through, and any sorting by it is left to the Java
		/// class.
		/// </summary>
		public virtual unsafe int OrderIndex {
			[Register ("getOrderIndex", "()I", "GetGetOrderIndexHandler")]
			get {
				const string __id = "getOrderIndex.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setOrderIndex", "(I)V", "GetSetOrderIndex_IHandler")]
			set {
				const string __id = "setOrderIndex.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPositionX;
#pragma warning disable 0169
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionX);
			return cb_getPositionX;
		}

		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionX;
		}
#pragma warning restore 0169

		static Delegate? cb_setPositionX_I;
#pragma warning disable 0169
		static Delegate GetSetPositionX_IHandler ()
		{
			if (cb_setPositionX_I == null)
				cb_setPositionX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionX_I);
			return cb_setPositionX_I;
		}

		static void n_SetPositionX_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionX = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The X position crosses JNI as a single int with no conversion.
		/// </summary>
		public virtual unsafe int PositionX {
			[Register ("getPositionX", "()I", "GetGetPositionXHandler")]
			get {
				const string __id = "getPositionX.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPositionX", "(I)V", "GetSetPositionX_IHandler")]
			set {
				const string __id = "setPositionX.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getPositionY;
#pragma warning disable 0169
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionY);
			return cb_getPositionY;
		}

		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PositionY;
		}
#pragma warning restore 0169

		static Delegate? cb_setPositionY_I;
#pragma warning disable 0169
		static Delegate GetSetPositionY_IHandler ()
		{
			if (cb_setPositionY_I == null)
				cb_setPositionY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionY_I);
			return cb_setPositionY_I;
		}

		static void n_SetPositionY_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.PositionY = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The Y counterpart of PositionX, bound to getPositionY and setPositionY.
		/// </summary>
		public virtual unsafe int PositionY {
			[Register ("getPositionY", "()I", "GetGetPositionYHandler")]
			get {
				const string __id = "getPositionY.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPositionY", "(I)V", "GetSetPositionY_IHandler")]
			set {
				const string __id = "setPositionY.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getTopIndent;
#pragma warning disable 0169
		static Delegate GetGetTopIndentHandler ()
		{
			if (cb_getTopIndent == null)
				cb_getTopIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopIndent);
			return cb_getTopIndent;
		}

		static int n_GetTopIndent (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TopIndent;
		}
#pragma warning restore 0169

		static Delegate? cb_setTopIndent_I;
#pragma warning disable 0169
		static Delegate GetSetTopIndent_IHandler ()
		{
			if (cb_setTopIndent_I == null)
				cb_setTopIndent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTopIndent_I);
			return cb_setTopIndent_I;
		}

		static void n_SetTopIndent_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.TopIndent = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The indent is forwarded as an int through the same get and set pattern as the other
		/// layout sizes.
		/// </summary>
		public virtual unsafe int TopIndent {
			[Register ("getTopIndent", "()I", "GetGetTopIndentHandler")]
			get {
				const string __id = "getTopIndent.()I";
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setTopIndent", "(I)V", "GetSetTopIndent_IHandler")]
			set {
				const string __id = "setTopIndent.(I)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java names the getter isVisible rather than getVisible, so this field, the handler and
		/// the callback use that name while the managed property is called Visible.
		/// </summary>
		static Delegate? cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate? cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		/// <summary>
		/// The _JniMarshal_PPZ_V delegate shape delivers the JNI boolean already as a bool, so v is
		/// assigned directly.
		/// </summary>
		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool v)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Visible = v;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter uses InvokeVirtualBooleanMethod to match the Z return type in the ()Z
		/// signature.
		/// </summary>
		public virtual unsafe bool Visible {
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set {
				const string __id = "setVisible.(Z)V";
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate? cb_getWidthSettings;
#pragma warning disable 0169
		static Delegate GetGetWidthSettingsHandler ()
		{
			if (cb_getWidthSettings == null)
				cb_getWidthSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthSettings);
			return cb_getWidthSettings;
		}

		static IntPtr n_GetWidthSettings (IntPtr jnienv, IntPtr native__this)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed DXSize into a local reference that Java receives as the return
			// value.
			return JNIEnv.ToLocalJniHandle (__this.WidthSettings);
		}
#pragma warning restore 0169

		/// <summary>
		/// The field and handler names encode the setter's JNI parameter type, with separators
		/// replaced by underscores, so each bound setter gets its own uniquely named cached
		/// callback.
		/// </summary>
		static Delegate? cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_;
#pragma warning disable 0169
		static Delegate GetSetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_Handler ()
		{
			if (cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ == null)
				cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_);
			return cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_;
		}

		static void n_SetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The DXSize handle belongs to the Java caller, so it is looked up without taking
			// ownership.
			global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? value = GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WidthSettings = value!;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter wraps the returned DXSize handle and takes over its local reference. The
		/// setter passes the peer's handle and keeps the value alive during the call.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize? WidthSettings {
			[Register ("getWidthSettings", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "GetGetWidthSettingsHandler")]
			get {
				const string __id = "getWidthSettings.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setWidthSettings", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "GetSetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_Handler")]
			set {
				const string __id = "setWidthSettings.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				try {
					var __args = stackalloc JniArgumentValue [1];
					// Casting to object before the null check compares the reference itself, so
					// any == operator that DXSize might declare is bypassed.
					__args [0] = new JniArgumentValue (((object) value) == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate? cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		/// <summary>
		/// Java passes the four edges in left, top, right, bottom order, and the callback forwards
		/// them to Layout in that same order.
		/// </summary>
		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			LayoutContainer __this = GetObject<LayoutContainer> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		/// <summary>
		/// Packs four ints into a stack array in the order the (IIII)V signature expects. Swapping
		/// two entries would silently move edges, because all four have the same type; for example,
		/// Layout(0, 10, 200, 110) sends 0, 10, 200, 110 as left, top, right, bottom.
		/// </summary>
		[Register ("layout", "(IIII)V", "GetLayout_IIIIHandler")]
		public virtual unsafe void Layout (int left, int top, int right, int bottom)
		{
			const string __id = "layout.(IIII)V";
			var __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Shared member table for the class: it resolves instance method IDs from the
		/// name-plus-signature keys used above and caches them. Static fields initialize in textual
		/// order, but none of the other static fields here has an initializer, so placing this one
		/// after them has no effect.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/LayoutContainer", typeof (LayoutContainer));

		/// <summary>
		/// The empty connector string in Register means Java has no callback to reach a managed
		/// override, and the method is not virtual in C# either.
		/// </summary>
		[Register ("measureBackgroundView", "()V", "")]
		protected unsafe void MeasureBackgroundView ()
		{
			const string __id = "measureBackgroundView.()V";
			// InvokeNonvirtualVoidMethod always runs this class's Java implementation, even when
			// the instance belongs to a Java subclass that overrides measureBackgroundView.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}
	}
}
