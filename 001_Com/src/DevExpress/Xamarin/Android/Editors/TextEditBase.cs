/*
 * Wraps the Java text editor class so managed code can read and set its text, selection, input
 * type, character limit and read-only state, and subscribe to its changes. Every member forwards
 * through the shared _members table, which resolves and caches the Java method named by each
 * "name.signature" key and then invokes it on this object's Java peer. Object results come back as
 * JNI local references that are wrapped and released in one step. The SelectionChanged and
 * TextChanged events are built on the SelectionChangedListener and OnTextChangedListener
 * properties, so an event subscription and a direct property assignment write the same Java
 * listener slot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/TextEditBase", DoNotGenerateAcw=true)]
	public abstract partial class TextEditBase : global::DevExpress.Xamarin.Android.Editors.EditBase, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenable {
		/// <summary>
		/// Binds this managed type to its Java class by JNI name; every member below resolves its
		/// Java method through this one table, so the class string has to match the Java class path
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/TextEditBase", typeof (TextEditBase));

		/// <summary>
		/// Hides the inherited class handle with this class's own, so code asking TextEditBase for
		/// its Java class gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Base-class helpers look methods up in whichever table this returns, so it must be
			// this type's own table.
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType let the InvokeVirtual calls tell an instance of exactly
		/// this type from one of a managed subclass; for a subclass the call goes straight to this
		/// class's Java method, so a managed override that calls its base does not dispatch back
		/// into itself.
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
		/// Wraps a Java object that already exists; transfer says whether the wrapper takes over
		/// the given reference. The class is abstract and has no constructor that creates a Java
		/// object.
		/// </summary>
		protected TextEditBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "GetGetDisplayTextHandler")]
			get {
				// The key joins the Java method name and its JNI signature; both halves must match
				// the Java declaration or the lookup fails at run time.
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				// Virtual invoke, so a Java subclass's override of getDisplayText is the one that
				// runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the local reference to the wrapper, which releases it; a
				// Java null gives a null result.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "GetGetHasValueHandler")]
			get {
				const string __id = "getHasValue.()Z";
				// The Java boolean is returned as is; nothing is cached on the managed side, so
				// each read crosses JNI.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "GetGetInternalEditorHandler")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A fresh wrapper lookup on each read; holding the returned TextView does not
				// change what the Java editor owns.
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/TextEditStyle;", "GetGetStyleHandler")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/TextEditStyle;";
				// The style object comes back as a TextEditStyle wrapper around the Java instance.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "GetSetClearIconClickedListener_Lcom_devexpress_editors_OnClickHandledListener_Handler")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			// Dispatched virtually, matching the other overrides of the base class's members.
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is sent as a null JNI reference.
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed listener reachable until the Java call returns, so its handle
				// is not released by a collection mid-call.
				global::System.GC.KeepAlive (value);
			}
		}

		[Register ("updateClearImageVisibility", "()V", "GetUpdateClearImageVisibilityHandler")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			// No arguments, so null is passed instead of an argument array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Weak references to the implementors behind SelectionChanged and TextChanged; EventHelper
		/// reuses a live one for later subscribers and makes a new one once it is gone, so this
		/// field never keeps an implementor alive by itself.
		/// </summary>
		global::System.WeakReference weak_implementor_SetSelectionChangedListener;
		global::System.WeakReference weak_implementor_SetOnTextChangedListener;

		public unsafe int CharactersCount {
			[Register ("getCharactersCount", "()I", "")]
			get {
				const string __id = "getCharactersCount.()I";
				// Nonvirtual invoke calls this class's Java method directly, with no dispatch to a
				// subclass override; the same holds for every property and method below.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setCharactersCount", "(I)V", "")]
			set {
				const string __id = "setCharactersCount.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Each setter builds its one-element argument array on the stack, which is why
				// these members are unsafe.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Android.Text.InputTypes InputType {
			[Register ("getInputType", "()I", "")]
			get {
				const string __id = "getInputType.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				// The int is cast to the flags enum unchecked, so bits that no InputTypes member
				// names still come through.
				return (global::Android.Text.InputTypes) __rm;
			}
			[Register ("setInputType", "(I)V", "")]
			set {
				const string __id = "setInputType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Sent back as the raw int, so any combination of flags reaches Java unchanged.
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool LimitTextByCharactersCount {
			[Register ("getLimitTextByCharactersCount", "()Z", "")]
			get {
				const string __id = "getLimitTextByCharactersCount.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLimitTextByCharactersCount", "(Z)V", "")]
			set {
				const string __id = "setLimitTextByCharactersCount.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The TextChanged event assigns this same property when it registers its implementor and
		/// sets it to null when its last handler is removed.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener OnTextChangedListener {
			[Register ("getOnTextChangedListener", "()Lcom/devexpress/editors/OnTextChangedListener;", "")]
			get {
				const string __id = "getOnTextChangedListener.()Lcom/devexpress/editors/OnTextChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// A Java null listener yields null here.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setOnTextChangedListener", "(Lcom/devexpress/editors/OnTextChangedListener;)V", "")]
			set {
				const string __id = "setOnTextChangedListener.(Lcom/devexpress/editors/OnTextChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null clears nothing on the managed side; it is simply passed to Java as a
					// null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool ReadOnly {
			[Register ("isReadOnly", "()Z", "")]
			get {
				const string __id = "isReadOnly.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setReadOnly", "(Z)V", "")]
			set {
				const string __id = "setReadOnly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The slot that SelectionChanged writes; assigning it directly also changes which Java
		/// listener receives selection changes.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener SelectionChangedListener {
			[Register ("getSelectionChangedListener", "()Lcom/devexpress/editors/SelectionChangedListener;", "")]
			get {
				const string __id = "getSelectionChangedListener.()Lcom/devexpress/editors/SelectionChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectionChangedListener", "(Lcom/devexpress/editors/SelectionChangedListener;)V", "")]
			set {
				const string __id = "setSelectionChangedListener.(Lcom/devexpress/editors/SelectionChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe string Text {
			[Register ("getText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString converts the Java string and frees the local reference; a Java null
				// gives a null string.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setText.(Ljava/lang/String;)V";
				// NewString makes a JNI local reference owned by this setter.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted in finally so the local reference is freed even when the Java call
					// throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only here; selection is changed through SetSelection.
		/// </summary>
		public unsafe int SelectionEnd {
			[Register ("getSelectionEnd", "()I", "")]
			get {
				const string __id = "getSelectionEnd.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		public unsafe int SelectionStart {
			[Register ("getSelectionStart", "()I", "")]
			get {
				const string __id = "getSelectionStart.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("setCharacterCounterStartIndent", "(FI)V", "")]
		public unsafe void SetCharacterCounterStartIndent (float value, global::Android.Util.ComplexUnitType unit)
		{
			const string __id = "setCharacterCounterStartIndent.(FI)V";
			// Two JNI arguments in signature order (FI): the float, then the unit.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (value);
			// The unit enum crosses as its underlying int value.
			__args [1] = new JniArgumentValue ((int) unit);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Two Java overloads share the name setSelection; the signature in each key, (I)V or
		/// (II)V, picks which one runs.
		/// </summary>
		[Register ("setSelection", "(I)V", "")]
		public unsafe void SetSelection (int index)
		{
			const string __id = "setSelection.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (index);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setSelection", "(II)V", "")]
		public unsafe void SetSelection (int start, int stop)
		{
			const string __id = "setSelection.(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// start goes first and stop second, matching the (II)V order.
			__args [0] = new JniArgumentValue (start);
			__args [1] = new JniArgumentValue (stop);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("showKeyboard", "()V", "")]
		public unsafe void ShowKeyboard ()
		{
			const string __id = "showKeyboard.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Adding the first handler creates an implementor, registers it through
		/// SelectionChangedListener and keeps only a weak reference; later handlers join that
		/// implementor while it is alive.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.SelectionChangedEventArgs> SelectionChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor>(
						ref weak_implementor_SetSelectionChangedListener,
						__CreateISelectionChangedListenerImplementor,
						__v => SelectionChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the handler; once __IsEmpty reports no handlers left,
			// SelectionChangedListener is set to null.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListener, global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor>(
						ref weak_implementor_SetSelectionChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor.__IsEmpty,
						__v => SelectionChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory handed to EventHelper; passing this editor makes it the sender that handlers
		/// receive.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor __CreateISelectionChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.ISelectionChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same pattern as SelectionChanged, writing OnTextChangedListener and tracked by its own
		/// weak reference.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.TextChangedEventArgs> TextChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener, global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor>(
						ref weak_implementor_SetOnTextChangedListener,
						__CreateIOnTextChangedListenerImplementor,
						__v => OnTextChangedListener = __v,
						__h => __h.Handler += value);
			}
			// The Java listener is set to null only after the last TextChanged handler is gone.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListener, global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor>(
						ref weak_implementor_SetOnTextChangedListener,
						global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor.__IsEmpty,
						__v => OnTextChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Factory for the text-change implementor, with this editor as sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor __CreateIOnTextChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IOnTextChangedListenerImplementor (this);
		}
	}
}
