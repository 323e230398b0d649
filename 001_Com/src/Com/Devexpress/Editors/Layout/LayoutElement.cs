/*
 * Exposes a Java layout element to C# through Java.Interop. Each property and method forwards to
 * the Java getter, setter or method of the same JNI name through the shared _members table, which
 * finds Java methods by a "name.signature" string. Each virtual member is paired with a cached
 * static delegate and an n_ callback. When Java calls one of those methods on an instance of a
 * managed subclass, the callback routes the call back into the C# override. The members that are
 * not virtual in C# (ApplyMarginForZeroSize, HeightSettings, View) have no callback and always run
 * the Java code. Object values cross the boundary as JNI handles, and each conversion states who
 * owns the local reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.Layout {
	/// <summary>
	/// Register ties this type to the named Java class. DoNotGenerateAcw=true tells the Android
	/// build that this class already exists in Java, so no Java wrapper class is emitted for
	/// LayoutElement itself.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/LayoutElement", DoNotGenerateAcw=true)]
	public class LayoutElement : global::Java.Lang.Object {

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists. transfer
		/// says whether this wrapper takes over the incoming reference (TransferLocalRef keeps its
		/// own reference and frees the local one) or leaves it with the caller (DoNotTransfer).
		/// </summary>
		protected LayoutElement (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		/// <summary>
		/// Creates a new Java object through the Java constructor that takes another LayoutElement.
		/// The base call starts with a zero handle so that the JNI steps below can attach the real
		/// one.
		/// </summary>
		[Register (".ctor", "(Lcom/devexpress/editors/layout/LayoutElement;)V", "")]
		protected LayoutElement (global::Com.Devexpress.Editors.Layout.LayoutElement item)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			unsafe {
				// A handle is already present when the Java side built the object first and is now
				// activating its managed peer. Running the constructor again would create a
				// second, unrelated Java object.
				if (Handle != IntPtr.Zero)
					return;

				// This string is both the lookup key in _members and the JNI descriptor: one
				// LayoutElement parameter, void result. A mismatch with the Java constructor fails
				// at run time, not at build time.
				const string __id = "(Lcom/devexpress/editors/layout/LayoutElement;)V";
				try {
					// One slot per constructor parameter. The memory lives on the stack and is
					// valid only until this method returns, which is enough because the JNI calls
					// below are synchronous.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null item becomes a zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((item == null) ? IntPtr.Zero : ((global::Java.Lang.Object) item).Handle);
					// Passing GetType() rather than typeof(LayoutElement) lets a managed subclass
					// create an instance of its own Java wrapper class instead of the base Java
					// class.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
					// The new object's local reference is handed to this wrapper, which keeps its
					// own reference and releases the local one. This keeps the handle valid after
					// the current JNI frame ends.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes the creation begun by StartCreateInstance, using the same id and
					// arguments. It comes after SetHandle so that this object already holds its
					// handle by then.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Keeps item reachable until the JNI calls are done. Otherwise the collector
					// could finalize item after its Handle was read and drop the Java reference
					// that the argument still points to.
					GC.KeepAlive (item);
				}
			}
		}

		/// <summary>
		/// Cached delegate for the getAlpha callback. It is created on the first request and reused
		/// afterwards.
		/// </summary>
		static Delegate cb_getAlpha;
#pragma warning disable 0169
		static Delegate GetGetAlphaHandler ()
		{
			// The check and the assignment are not locked, so two threads may each build a
			// delegate. Either one wraps the same method, so the result is the same.
			if (cb_getAlpha == null)
				cb_getAlpha = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_F) n_GetAlpha);
			return cb_getAlpha;
		}

		/// <summary>
		/// Java enters here when getAlpha is called on a managed subclass instance. native__this is
		/// borrowed from the JNI caller, so DoNotTransfer leaves its ownership alone. Reading the
		/// virtual Alpha then runs the C# override.
		/// </summary>
		static float n_GetAlpha (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Alpha;
		}
#pragma warning restore 0169

		static Delegate cb_setAlpha_F;
#pragma warning disable 0169
		static Delegate GetSetAlpha_FHandler ()
		{
			if (cb_setAlpha_F == null)
				cb_setAlpha_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPF_V) n_SetAlpha_F);
			return cb_setAlpha_F;
		}

		/// <summary>
		/// Same route for setAlpha: the float from Java goes straight to the Alpha setter, so any
		/// override sees it unchanged.
		/// </summary>
		static void n_SetAlpha_F (IntPtr jnienv, IntPtr native__this, float v)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Alpha = v;
		}
#pragma warning restore 0169

		/// <summary>
		/// The property is virtual so that managed subclasses can override it. The handler name in
		/// each accessor's Register attribute ties that accessor to its callback.
		/// </summary>
		public virtual unsafe float Alpha {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getAlpha' and count(parameter)=0]"
			[Register ("getAlpha", "()F", "GetGetAlphaHandler")]
			get {
				// Pairs the Java method name with its JNI descriptor, here no parameters and a
				// float (F) result. _members caches the method ID under this exact string.
				const string __id = "getAlpha.()F";
				// InvokeVirtual compares this object's type with the declaring type. For a plain
				// LayoutElement it makes a normal virtual Java call. For a managed subclass it
				// calls the Java implementation nonvirtually, so base.Alpha inside an override
				// does not loop back into the override.
				float __rm = _members.InstanceMethods.InvokeVirtualSingleMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setAlpha' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setAlpha", "(F)V", "GetSetAlpha_FHandler")]
			set  {
				// The descriptor "(F)V" means one float parameter and a void result.
				const string __id = "setAlpha.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The float is stored unchanged in the single argument slot.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This property is not virtual and is registered with an empty handler name, so it has no
		/// callback. A Java-side override of these methods never reaches C#, and C# cannot override
		/// the property.
		/// </summary>
		public unsafe bool ApplyMarginForZeroSize {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getApplyMarginForZeroSize' and count(parameter)=0]"
			[Register ("getApplyMarginForZeroSize", "()Z", "")]
			get {
				const string __id = "getApplyMarginForZeroSize.()Z";
				// The nonvirtual call always runs LayoutElement's own Java implementation, even on
				// an instance whose Java class overrides getApplyMarginForZeroSize.
				bool __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setApplyMarginForZeroSize' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setApplyMarginForZeroSize", "(Z)V", "")]
			set  {
				const string __id = "setApplyMarginForZeroSize.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The boolean is passed as a JNI Z value through a nonvirtual call, matching the
				// getter.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getBaseline;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the delegate for the getBaseline callback, in the same way as the other
		/// handler getters.
		/// </summary>
		static Delegate GetGetBaselineHandler ()
		{
			if (cb_getBaseline == null)
				cb_getBaseline = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBaseline);
			return cb_getBaseline;
		}

		static int n_GetBaseline (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns the override's int straight to Java, with no conversion.
			return __this.Baseline;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only on both sides: only getBaseline is bound, so there is no setter and no setter
		/// callback.
		/// </summary>
		public virtual unsafe int Baseline {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getBaseline' and count(parameter)=0]"
			[Register ("getBaseline", "()I", "GetGetBaselineHandler")]
			get {
				const string __id = "getBaseline.()I";
				// "()I" takes no arguments and returns an int. The same virtual-or-nonvirtual
				// choice applies as for Alpha.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getGravity;
#pragma warning disable 0169
		static Delegate GetGetGravityHandler ()
		{
			if (cb_getGravity == null)
				cb_getGravity = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetGravity);
			return cb_getGravity;
		}

		static int n_GetGravity (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The int is handed back as is; nothing here maps it to named constants.
			return __this.Gravity;
		}
#pragma warning restore 0169

		static Delegate cb_setGravity_I;
#pragma warning disable 0169
		static Delegate GetSetGravity_IHandler ()
		{
			if (cb_setGravity_I == null)
				cb_setGravity_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetGravity_I);
			return cb_setGravity_I;
		}

		static void n_SetGravity_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The value from Java reaches the Gravity setter unchanged, including any out-of-range
			// number.
			__this.Gravity = value;
		}
#pragma warning restore 0169

		public virtual unsafe int Gravity {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getGravity' and count(parameter)=0]"
			[Register ("getGravity", "()I", "GetGetGravityHandler")]
			get {
				const string __id = "getGravity.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setGravity' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setGravity", "(I)V", "GetSetGravity_IHandler")]
			set  {
				const string __id = "setGravity.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Gravity is sent as a plain int; this wrapper does no validation or flag
				// handling.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Object-valued and not virtual. Like ApplyMarginForZeroSize, it has no callback and
		/// always uses the Java implementation.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize HeightSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getHeightSettings' and count(parameter)=0]"
			[Register ("getHeightSettings", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "")]
			get {
				const string __id = "getHeightSettings.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				// The call returns a JNI local reference to the Java DXSize object, or a zero
				// handle for null.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject with TransferLocalRef wraps the returned reference and releases the
				// local one. A zero handle yields null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setHeightSettings' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DXSize']]"
			[Register ("setHeightSettings", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "")]
			set  {
				const string __id = "setHeightSettings.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, so the Java setter receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Holds the DXSize wrapper alive until the Java call has used its handle.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_getId;
#pragma warning disable 0169
		static Delegate GetGetIdHandler ()
		{
			if (cb_getId == null)
				cb_getId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetId);
			// The marshal delegate for an object result returns an IntPtr handle rather than a
			// managed object.
			return cb_getId;
		}

		static IntPtr n_GetId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewString builds a Java string from the C# value that the Id override returns. It
			// hands the string back as a local reference, which the Java caller then owns.
			return JNIEnv.NewString (__this.Id);
		}
#pragma warning restore 0169

		/// <summary>
		/// Id is read-only; only the Java getter is bound.
		/// </summary>
		public virtual unsafe string Id {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getId' and count(parameter)=0]"
			[Register ("getId", "()Ljava/lang/String;", "GetGetIdHandler")]
			get {
				const string __id = "getId.()Ljava/lang/String;";
				// The Java string comes back as a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and releases the local
				// reference. A null Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate cb_getLayoutHeight;
#pragma warning disable 0169
		static Delegate GetGetLayoutHeightHandler ()
		{
			if (cb_getLayoutHeight == null)
				cb_getLayoutHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutHeight);
			return cb_getLayoutHeight;
		}

		static int n_GetLayoutHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// LayoutHeight and the other int properties below follow the same callback pattern as
			// Gravity.
			return __this.LayoutHeight;
		}
#pragma warning restore 0169

		static Delegate cb_setLayoutHeight_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutHeight_IHandler ()
		{
			if (cb_setLayoutHeight_I == null)
				cb_setLayoutHeight_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutHeight_I);
			return cb_setLayoutHeight_I;
		}

		static void n_SetLayoutHeight_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutHeight = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The value is passed to and from Java as a raw int in both directions; no units or limits
		/// are applied here.
		/// </summary>
		public virtual unsafe int LayoutHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getLayoutHeight' and count(parameter)=0]"
			[Register ("getLayoutHeight", "()I", "GetGetLayoutHeightHandler")]
			get {
				const string __id = "getLayoutHeight.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setLayoutHeight' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLayoutHeight", "(I)V", "GetSetLayoutHeight_IHandler")]
			set  {
				const string __id = "setLayoutHeight.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// A virtual invoke, so a Java subclass's setLayoutHeight runs unless this instance
				// is of a managed subclass type.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getLayoutWidth;
#pragma warning disable 0169
		static Delegate GetGetLayoutWidthHandler ()
		{
			if (cb_getLayoutWidth == null)
				cb_getLayoutWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetLayoutWidth);
			return cb_getLayoutWidth;
		}

		static int n_GetLayoutWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LayoutWidth;
		}
#pragma warning restore 0169

		static Delegate cb_setLayoutWidth_I;
#pragma warning disable 0169
		static Delegate GetSetLayoutWidth_IHandler ()
		{
			if (cb_setLayoutWidth_I == null)
				cb_setLayoutWidth_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLayoutWidth_I);
			return cb_setLayoutWidth_I;
		}

		static void n_SetLayoutWidth_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LayoutWidth = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// This is the width counterpart of LayoutHeight, with identical forwarding.
		/// </summary>
		public virtual unsafe int LayoutWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getLayoutWidth' and count(parameter)=0]"
			[Register ("getLayoutWidth", "()I", "GetGetLayoutWidthHandler")]
			get {
				const string __id = "getLayoutWidth.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setLayoutWidth' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLayoutWidth", "(I)V", "GetSetLayoutWidth_IHandler")]
			set  {
				const string __id = "setLayoutWidth.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The setter descriptor "setLayoutWidth.(I)V" differs from the height one only in
				// the method name.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getMeasuredHeight;
#pragma warning disable 0169
		static Delegate GetGetMeasuredHeightHandler ()
		{
			if (cb_getMeasuredHeight == null)
				cb_getMeasuredHeight = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredHeight);
			return cb_getMeasuredHeight;
		}

		static int n_GetMeasuredHeight (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredHeight;
		}
#pragma warning restore 0169

		/// <summary>
		/// There is no setter, so C# can only read what Java's getMeasuredHeight reports.
		/// </summary>
		public virtual unsafe int MeasuredHeight {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getMeasuredHeight' and count(parameter)=0]"
			[Register ("getMeasuredHeight", "()I", "GetGetMeasuredHeightHandler")]
			get {
				const string __id = "getMeasuredHeight.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getMeasuredWidth;
#pragma warning disable 0169
		static Delegate GetGetMeasuredWidthHandler ()
		{
			if (cb_getMeasuredWidth == null)
				cb_getMeasuredWidth = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMeasuredWidth);
			return cb_getMeasuredWidth;
		}

		static int n_GetMeasuredWidth (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MeasuredWidth;
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only, like MeasuredHeight.
		/// </summary>
		public virtual unsafe int MeasuredWidth {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getMeasuredWidth' and count(parameter)=0]"
			[Register ("getMeasuredWidth", "()I", "GetGetMeasuredWidthHandler")]
			get {
				const string __id = "getMeasuredWidth.()I";
				// Values are returned unchanged from Java.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate cb_getOrderIndex;
#pragma warning disable 0169
		static Delegate GetGetOrderIndexHandler ()
		{
			if (cb_getOrderIndex == null)
				cb_getOrderIndex = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetOrderIndex);
			return cb_getOrderIndex;
		}

		static int n_GetOrderIndex (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OrderIndex;
		}
#pragma warning restore 0169

		static Delegate cb_setOrderIndex_I;
#pragma warning disable 0169
		static Delegate GetSetOrderIndex_IHandler ()
		{
			if (cb_setOrderIndex_I == null)
				cb_setOrderIndex_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetOrderIndex_I);
			return cb_setOrderIndex_I;
		}

		static void n_SetOrderIndex_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OrderIndex = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// The int is forwarded unchanged; any ordering rules for it live on the Java side.
		/// </summary>
		public virtual unsafe int OrderIndex {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getOrderIndex' and count(parameter)=0]"
			[Register ("getOrderIndex", "()I", "GetGetOrderIndexHandler")]
			get {
				const string __id = "getOrderIndex.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setOrderIndex' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setOrderIndex", "(I)V", "GetSetOrderIndex_IHandler")]
			set  {
				const string __id = "setOrderIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The argument slot holds the int exactly as given, so negative values reach Java
				// too.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPositionX;
#pragma warning disable 0169
		static Delegate GetGetPositionXHandler ()
		{
			if (cb_getPositionX == null)
				cb_getPositionX = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionX);
			return cb_getPositionX;
		}

		static int n_GetPositionX (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionX;
		}
#pragma warning restore 0169

		static Delegate cb_setPositionX_I;
#pragma warning disable 0169
		static Delegate GetSetPositionX_IHandler ()
		{
			if (cb_setPositionX_I == null)
				cb_setPositionX_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionX_I);
			return cb_setPositionX_I;
		}

		static void n_SetPositionX_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionX = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// X and Y positions are separate int properties, each with its own getter and setter
		/// callback.
		/// </summary>
		public virtual unsafe int PositionX {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getPositionX' and count(parameter)=0]"
			[Register ("getPositionX", "()I", "GetGetPositionXHandler")]
			get {
				const string __id = "getPositionX.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setPositionX' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPositionX", "(I)V", "GetSetPositionX_IHandler")]
			set  {
				const string __id = "setPositionX.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// For example, PositionX = 12 sends the single int 12 to setPositionX.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getPositionY;
#pragma warning disable 0169
		static Delegate GetGetPositionYHandler ()
		{
			if (cb_getPositionY == null)
				cb_getPositionY = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPositionY);
			return cb_getPositionY;
		}

		static int n_GetPositionY (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.PositionY;
		}
#pragma warning restore 0169

		static Delegate cb_setPositionY_I;
#pragma warning disable 0169
		static Delegate GetSetPositionY_IHandler ()
		{
			if (cb_setPositionY_I == null)
				cb_setPositionY_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetPositionY_I);
			return cb_setPositionY_I;
		}

		static void n_SetPositionY_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.PositionY = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Same forwarding as PositionX, using the getPositionY and setPositionY descriptors.
		/// </summary>
		public virtual unsafe int PositionY {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getPositionY' and count(parameter)=0]"
			[Register ("getPositionY", "()I", "GetGetPositionYHandler")]
			get {
				const string __id = "getPositionY.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setPositionY' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPositionY", "(I)V", "GetSetPositionY_IHandler")]
			set  {
				const string __id = "setPositionY.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getTopIndent;
#pragma warning disable 0169
		static Delegate GetGetTopIndentHandler ()
		{
			if (cb_getTopIndent == null)
				cb_getTopIndent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTopIndent);
			return cb_getTopIndent;
		}

		static int n_GetTopIndent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TopIndent;
		}
#pragma warning restore 0169

		static Delegate cb_setTopIndent_I;
#pragma warning disable 0169
		static Delegate GetSetTopIndent_IHandler ()
		{
			if (cb_setTopIndent_I == null)
				cb_setTopIndent_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetTopIndent_I);
			return cb_setTopIndent_I;
		}

		static void n_SetTopIndent_I (IntPtr jnienv, IntPtr native__this, int value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.TopIndent = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// TopIndent follows the same int getter and setter pattern.
		/// </summary>
		public virtual unsafe int TopIndent {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getTopIndent' and count(parameter)=0]"
			[Register ("getTopIndent", "()I", "GetGetTopIndentHandler")]
			get {
				const string __id = "getTopIndent.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setTopIndent' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setTopIndent", "(I)V", "GetSetTopIndent_IHandler")]
			set  {
				const string __id = "setTopIndent.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Descriptor "(I)V": one int in, nothing out.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This property is not virtual and has no callback. It returns the Android View that the
		/// Java getView reports.
		/// </summary>
		public unsafe global::Android.Views.View View {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getView' and count(parameter)=0]"
			[Register ("getView", "()Landroid/view/View;", "")]
			get {
				const string __id = "getView.()Landroid/view/View;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns a managed View wrapper for the handle, or null for a zero
				// handle, and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java method is isVisible while the C# property is Visible. The handler and its cache
		/// are named after the Java method.
		/// </summary>
		static Delegate cb_isVisible;
#pragma warning disable 0169
		static Delegate GetIsVisibleHandler ()
		{
			if (cb_isVisible == null)
				cb_isVisible = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsVisible);
			return cb_isVisible;
		}

		static bool n_IsVisible (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The boolean travels as JNI Z, and the override's value is returned directly.
			return __this.Visible;
		}
#pragma warning restore 0169

		static Delegate cb_setVisible_Z;
#pragma warning disable 0169
		static Delegate GetSetVisible_ZHandler ()
		{
			if (cb_setVisible_Z == null)
				cb_setVisible_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetVisible_Z);
			return cb_setVisible_Z;
		}

		static void n_SetVisible_Z (IntPtr jnienv, IntPtr native__this, bool v)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java's setVisible on a managed subclass instance arrives here and runs the Visible
			// setter.
			__this.Visible = v;
		}
#pragma warning restore 0169

		public virtual unsafe bool Visible {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='isVisible' and count(parameter)=0]"
			[Register ("isVisible", "()Z", "GetIsVisibleHandler")]
			get {
				const string __id = "isVisible.()Z";
				// "isVisible.()Z" must keep the Java name isVisible, not the C# name, or the
				// method lookup fails.
				bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setVisible' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setVisible", "(Z)V", "GetSetVisible_ZHandler")]
			set  {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		static Delegate cb_getWidthSettings;
#pragma warning disable 0169
		static Delegate GetGetWidthSettingsHandler ()
		{
			if (cb_getWidthSettings == null)
				cb_getWidthSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetWidthSettings);
			return cb_getWidthSettings;
		}

		static IntPtr n_GetWidthSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle creates a new local reference to the object returned by the
			// WidthSettings override, which the Java caller then owns.
			return JNIEnv.ToLocalJniHandle (__this.WidthSettings);
		}
#pragma warning restore 0169

		static Delegate cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_;
#pragma warning disable 0169
		static Delegate GetSetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_Handler ()
		{
			if (cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ == null)
				cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_);
			return cb_setWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_;
		}

		/// <summary>
		/// The name encodes the parameter's JNI type, which keeps it distinct from other overloads.
		/// </summary>
		static void n_SetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_ (IntPtr jnienv, IntPtr native__this, IntPtr native_value)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// native_value is borrowed from Java, so DoNotTransfer wraps it without taking
			// ownership.
			global::Com.Devexpress.Editors.DataForm.Protocols.DXSize value = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (native_value, JniHandleOwnership.DoNotTransfer);
			__this.WidthSettings = value;
		}
#pragma warning restore 0169

		/// <summary>
		/// Unlike HeightSettings, this property is virtual and has a callback pair, so overrides of
		/// the width setting are visible to Java.
		/// </summary>
		public virtual unsafe global::Com.Devexpress.Editors.DataForm.Protocols.DXSize WidthSettings {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='getWidthSettings' and count(parameter)=0]"
			[Register ("getWidthSettings", "()Lcom/devexpress/editors/dataForm/protocols/DXSize;", "GetGetWidthSettingsHandler")]
			get {
				const string __id = "getWidthSettings.()Lcom/devexpress/editors/dataForm/protocols/DXSize;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned local reference is wrapped and freed; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.DXSize> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='setWidthSettings' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.DXSize']]"
			[Register ("setWidthSettings", "(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V", "GetSetWidthSettings_Lcom_devexpress_editors_dataForm_protocols_DXSize_Handler")]
			set  {
				const string __id = "setWidthSettings.(Lcom/devexpress/editors/dataForm/protocols/DXSize;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a zero handle; any other value sends its existing Java
					// handle.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the argument alive until the JNI call has finished.
					GC.KeepAlive (value);
				}
			}
		}

		static Delegate cb_layout_IIII;
#pragma warning disable 0169
		static Delegate GetLayout_IIIIHandler ()
		{
			// The marshal delegate type lists the JNIEnv and this pointers, then four ints, then a
			// void result, matching n_Layout_IIII's parameters.
			if (cb_layout_IIII == null)
				cb_layout_IIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIII_V) n_Layout_IIII);
			return cb_layout_IIII;
		}

		static void n_Layout_IIII (IntPtr jnienv, IntPtr native__this, int left, int top, int right, int bottom)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The four ints arrive in Java order and are passed to the virtual Layout in that same
			// order.
			__this.Layout (left, top, right, bottom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layout", "(IIII)V", "GetLayout_IIIIHandler")]
		public virtual unsafe void Layout (int left, int top, int right, int bottom)
		{
			// "(IIII)V" means four int parameters and no result.
			const string __id = "layout.(IIII)V";
			// Four slots are filled in the order left, top, right, bottom. All four are ints, so
			// swapping two would compile but send the wrong edges. For example, Layout(0, 0, 200,
			// 80) puts 0, 0, 200 and 80 in slots 0 to 3.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// The same virtual-or-nonvirtual rule as for the properties decides which Java layout
			// implementation runs.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate cb_measure_II;
#pragma warning disable 0169
		static Delegate GetMeasure_IIHandler ()
		{
			if (cb_measure_II == null)
				cb_measure_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_Measure_II);
			// Cached like the other handlers, so registering the callback costs one delegate
			// creation per process.
			return cb_measure_II;
		}

		static void n_Measure_II (IntPtr jnienv, IntPtr native__this, int width, int height)
		{
			global::Com.Devexpress.Editors.Layout.LayoutElement __this = global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.LayoutElement> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# override receives width and height exactly as Java passed them.
			__this.Measure (width, height);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='LayoutElement']/method[@name='measure' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("measure", "(II)V", "GetMeasure_IIHandler")]
		public virtual unsafe void Measure (int width, int height)
		{
			// "(II)V" means two ints, width then height, with a void result.
			const string __id = "measure.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// For example, Measure(300, 100) puts 300 in slot 0 and 100 in slot 1; the values are
			// not interpreted here.
			__args [0] = new JniArgumentValue (width);
			__args [1] = new JniArgumentValue (height);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// _members is shared by every instance. It ties the Java class name to this managed type
		/// and caches method IDs under the __id strings used above, which is why each id must match
		/// its Java method exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/layout/LayoutElement", typeof (LayoutElement));
		/// <summary>
		/// class_ref exposes the raw JNI handle of the Java class, taken from the same peer type as
		/// _members.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These attributes hide the member from the debugger and from ordinary code completion.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes Java.Interop resolve calls on this instance
			// against LayoutElement's methods rather than the base Java.Lang.Object's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// This is the Java class that the base type uses as the boundary when choosing between
			// virtual and nonvirtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// This managed type is what InvokeVirtual compares against. Only an instance whose
			// runtime type is exactly LayoutElement gets a plain virtual Java call.
			get { return _members.ManagedPeerType; }
		}

	}
}
