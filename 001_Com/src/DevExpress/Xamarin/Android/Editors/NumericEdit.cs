/*
 * Exposes the Java numeric editor view to .NET. Every property and method packs its arguments into
 * JNI argument values and calls the Java getter, setter or method of the matching name, converting
 * results back to .NET types. Object arguments are passed by handle and kept alive until the call
 * returns; strings are copied into Java strings that are freed afterwards. The ClearClicked,
 * DownClicked and UpClicked events share one listener implementor. It is created on the first
 * subscription, installed through the IconClickedListener setter and detached once its last
 * handler is removed.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/NumericEdit", DoNotGenerateAcw=true)]
	public partial class NumericEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		/// <summary>
		/// One table per class binds the Java class named here and caches the method IDs looked up
		/// through the __id strings below, so each member resolves its Java method through this
		/// single object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/NumericEdit", typeof (NumericEdit));

		/// <summary>
		/// Hides the base class's class_ref, so code resolving this type gets the handle of this
		/// Java class rather than the parent editor's.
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

		/// <summary>
		/// ThresholdClass and ThresholdType tell the Java.Lang.Object base which Java class and
		/// which managed type this wrapper binds; both are taken from the same member table.
		/// </summary>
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
		/// The runtime uses this constructor to wrap a Java object that already exists; transfer
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected NumericEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Holds the one listener implementor shared by the three click events. The reference is
		/// weak, so this field alone does not keep the implementor alive, and a collected
		/// implementor is created again on the next subscription.
		/// </summary>
		global::System.WeakReference weak_implementor_SetIconClickedListener;

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe NumericEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already attached, for example when a
			// subclass or the runtime created it, so no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// The argument buffer is stack-allocated and lives only for this constructor,
				// which is as long as the JNI calls need it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as a null reference rather than failing here.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing the runtime type lets a managed subclass get its own Java peer class
				// instead of this editor's class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance, which runs the Java
				// constructor on exactly this handle with the same argument buffer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until Java has used its raw handle;
				// otherwise the collector could release the context during the call.
				global::System.GC.KeepAlive (context);
			}
		}

		public unsafe int AffixColor {
			[Register ("getAffixColor", "()I", "")]
			get {
				const string __id = "getAffixColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setAffixColor", "(I)V", "")]
			set {
				const string __id = "setAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Non-virtual invocation calls this Java class's own implementation directly,
				// without dispatching to a Java override.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Typeface AffixTypeface {
			[Register ("getAffixTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getAffixTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject receives the returned local reference, returns the managed wrapper for
				// that Java object and takes over releasing the reference.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setAffixTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setAffixTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null typeface is passed as a null Java reference; otherwise only the raw
					// handle goes into the buffer.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Only the raw handle sits in the buffer, so KeepAlive holds the typeface
					// wrapper until the Java call has finished.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DisabledAffixColor {
			[Register ("getDisabledAffixColor", "()I", "")]
			get {
				// A disabled-state color pair works like AffixColor: the int crosses JNI unchanged
				// in both directions.
				const string __id = "getDisabledAffixColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledAffixColor", "(I)V", "")]
			set {
				const string __id = "setDisabledAffixColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe string Prefix {
			[Register ("getPrefix", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPrefix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Copies the Java string into a .NET string and releases the Java reference in the
				// same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setPrefix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setPrefix.(Ljava/lang/String;)V";
				// The .NET string is copied into a new Java string whose local reference must be
				// deleted after the call; the finally block does that even when the Java setter
				// throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		public unsafe string Suffix {
			[Register ("getSuffix", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getSuffix.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSuffix", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setSuffix.(Ljava/lang/String;)V";
				// Same copy-and-release pattern as Prefix, so no Java string reference outlives
				// the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// There is no setter. The size changes only through SetAffixTextSize, which also takes a
		/// unit, and this getter returns the bare float that Java reports.
		/// </summary>
		public unsafe float AffixTextSize {
			[Register ("getAffixTextSize", "()F", "")]
			get {
				const string __id = "getAffixTextSize.()F";
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Colors here are plain ints forwarded unchanged; the wrapper does no conversion or
		/// validation.
		/// </summary>
		public unsafe int DisabledDownIconColor {
			[Register ("getDisabledDownIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDownIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe int DisabledUpIconColor {
			[Register ("getDisabledUpIconColor", "()I", "")]
			get {
				const string __id = "getDisabledUpIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledUpIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable DownIcon {
			[Register ("getDownIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDownIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Wraps whatever Drawable Java returns; the same wrapper instance may be returned
				// for the same Java object.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null drawable reaches Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DownIconColor {
			[Register ("getDownIconColor", "()I", "")]
			get {
				const string __id = "getDownIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java booleans map directly. The getter's Java name uses the is prefix, and the name in
		/// Register must match the Java method exactly.
		/// </summary>
		public unsafe bool DownIconVisible {
			[Register ("isDownIconVisible", "()Z", "")]
			get {
				const string __id = "isDownIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDownIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Forwarded like the visibility flag, through its own isDownImageEnabled and
		/// setDownImageEnabled pair.
		/// </summary>
		public unsafe bool DownImageEnabled {
			[Register ("isDownImageEnabled", "()Z", "")]
			get {
				const string __id = "isDownImageEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDownImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setDownImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Assigning this property directly replaces the Java listener that the three click events
		/// install through the same setter, and assigning null detaches it. Mixing direct
		/// assignment with event subscription means whichever runs last wins.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener IconClickedListener {
			[Register ("getIconClickedListener", "()Lcom/devexpress/editors/NumericEdit$IconClickedListener;", "")]
			get {
				const string __id = "getIconClickedListener.()Lcom/devexpress/editors/NumericEdit$IconClickedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Returns the wrapper for whatever listener Java holds; after an event
				// subscription, that is the shared implementor.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setIconClickedListener", "(Lcom/devexpress/editors/NumericEdit$IconClickedListener;)V", "")]
			set {
				const string __id = "setIconClickedListener.(Lcom/devexpress/editors/NumericEdit$IconClickedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// No range check is made here, so a negative count reaches Java unchanged.
		/// </summary>
		public unsafe int MaxDecimalDigitCount {
			[Register ("getMaxDecimalDigitCount", "()I", "")]
			get {
				const string __id = "getMaxDecimalDigitCount.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setMaxDecimalDigitCount", "(I)V", "")]
			set {
				const string __id = "setMaxDecimalDigitCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// UpDownIconAlignment crosses JNI as a Java object rather than an int code. It is wrapped
		/// with GetObject on read and passed by handle on write.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment UpDownIconAlignment {
			[Register ("getUpDownIconAlignment", "()Lcom/devexpress/editors/UpDownIconAlignment;", "")]
			get {
				const string __id = "getUpDownIconAlignment.()Lcom/devexpress/editors/UpDownIconAlignment;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpDownIconAlignment", "(Lcom/devexpress/editors/UpDownIconAlignment;)V", "")]
			set {
				const string __id = "setUpDownIconAlignment.(Lcom/devexpress/editors/UpDownIconAlignment;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null alignment is sent as a null Java reference; the alignment wrapper is
					// kept alive in the finally block below.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Graphics.Drawables.Drawable UpIcon {
			[Register ("getUpIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getUpIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setUpIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setUpIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The up-icon members mirror the down-icon members one for one, each forwarding to its own
		/// Java accessor.
		/// </summary>
		public unsafe int UpIconColor {
			[Register ("getUpIconColor", "()I", "")]
			get {
				const string __id = "getUpIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setUpIconColor", "(I)V", "")]
			set {
				const string __id = "setUpIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool UpIconVisible {
			[Register ("isUpIconVisible", "()Z", "")]
			get {
				const string __id = "isUpIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setUpIconVisible", "(Z)V", "")]
			set {
				const string __id = "setUpIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool UpImageEnabled {
			[Register ("isUpImageEnabled", "()Z", "")]
			get {
				const string __id = "isUpImageEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setUpImageEnabled", "(Z)V", "")]
			set {
				const string __id = "setUpImageEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// There is no setter; the separator arrives from Java as a 16-bit char.
		/// </summary>
		public unsafe char DecimalSeparator {
			[Register ("getDecimalSeparator", "()C", "")]
			get {
				const string __id = "getDecimalSeparator.()C";
				var __rm = _members.InstanceMethods.InvokeNonvirtualCharMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// The argument order, value then unit, must match the (FI)V signature; SetAffixTextSize
		/// below uses the opposite order, (IF)V. For example, SetAffixIndent(8f,
		/// ComplexUnitType.Dip) fills the slots with 8.0 and 1.
		/// </summary>
		[Register ("setAffixIndent", "(FI)V", "")]
		public unsafe void SetAffixIndent (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setAffixIndent.(FI)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// The unit enum is cast to its int code, so SetAffixTextSize(ComplexUnitType.Sp, 12f)
		/// sends 2 and 12.0, and AffixTextSize then reads back a single float.
		/// </summary>
		[Register ("setAffixTextSize", "(IF)V", "")]
		public unsafe void SetAffixTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setAffixTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("selectAll", "()V", "")]
		public unsafe void SelectAll ()
		{
			// Takes no arguments, so null is passed in place of an argument buffer.
			const string __id = "selectAll.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("setSelectAllOnFocus", "(Z)V", "")]
		public unsafe void SetSelectAllOnFocus (bool selectAllOnFocus)
		{
			const string __id = "setSelectAllOnFocus.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The flag is passed straight through as a Java boolean.
			__args [0] = new JniArgumentValue (selectAllOnFocus);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		public event EventHandler ClearClicked {
			add {
				// EventHelper reuses the implementor held in the weak field, or creates one with
				// __CreateIIconClickedListenerImplementor and installs it through the
				// IconClickedListener setter. It then appends the delegate to
				// OnClearClickedHandler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						__CreateIIconClickedListenerImplementor,
						__v => IconClickedListener = __v,
						__h => __h.OnClearClickedHandler += value);
			}
			remove {
				// Removes the delegate. When __IsEmpty finds all three handler fields empty, it
				// sets IconClickedListener to null so that Java stops calling back.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor.__IsEmpty,
						__v => IconClickedListener = null,
						__h => __h.OnClearClickedHandler -= value);
			}
		}

		public event EventHandler DownClicked {
			add {
				// Shares the implementor with ClearClicked and UpClicked; if an implementor is
				// already alive, only the delegate is added and the Java listener is not set
				// again.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						__CreateIIconClickedListenerImplementor,
						__v => IconClickedListener = __v,
						__h => __h.OnDownClickedHandler += value);
			}
			remove {
				// Removing a down handler leaves the listener installed while any clear or up
				// handler remains.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor.__IsEmpty,
						__v => IconClickedListener = null,
						__h => __h.OnDownClickedHandler -= value);
			}
		}

		public event EventHandler UpClicked {
			add {
				// Adds to the up-click field of the same shared implementor, creating and
				// installing it only if none is alive.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						__CreateIIconClickedListenerImplementor,
						__v => IconClickedListener = __v,
						__h => __h.OnUpClickedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListener, global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor>(
						ref weak_implementor_SetIconClickedListener,
						global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor.__IsEmpty,
						__v => IconClickedListener = null,
						__h => __h.OnUpClickedHandler -= value);
			}
		}

		/// <summary>
		/// Passes this editor as the sender, so every click handler receives the NumericEdit whose
		/// icon was clicked.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor __CreateIIconClickedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.NumericEdit.IIconClickedListenerImplementor (this);
		}
	}
}
