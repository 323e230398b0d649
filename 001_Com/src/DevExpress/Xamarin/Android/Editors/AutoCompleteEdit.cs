/*
 * Exposes a Java auto-complete editor to managed code. Each property and method forwards through
 * the static _members table to a Java method, which it calls non-virtually on this object's
 * handle. Object arguments go across as handles and are kept alive with GC.KeepAlive until the
 * call returns. Four Java listener slots are also surfaced as .NET events. Adding the first
 * handler creates a Java-backed implementor, remembers it through a weak reference and installs it
 * with the matching listener setter. Removing the last handler clears that listener by setting the
 * property to null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/AutoCompleteEdit", DoNotGenerateAcw=true)]
	public partial class AutoCompleteEdit : global::DevExpress.Xamarin.Android.Editors.TextEditBase {
		/// <summary>
		/// One table per class, keyed by the Java class name. It caches the class handle and
		/// resolves each Java method from the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/AutoCompleteEdit", typeof (AutoCompleteEdit));

		/// <summary>
		/// Hides the inherited class_ref, so internal code gets this Java class and not the base
		/// editor's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points Java.Lang.Object at this class's member table instead of the base class's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The Java class handle this wrapper is bound to, read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members for this Java class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java editor that already exists. transfer decides whether this wrapper takes
		/// over the JNI reference or leaves it with the caller.
		/// </summary>
		protected AutoCompleteEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("com/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener", "", "DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker")]
		public partial interface IQuerySubmittedListener : IJavaObject, IDisposable, IJavaPeerable {

			/// <summary>
			/// Java calls this when a query is submitted, passing the editor, the query text and a
			/// chosen suggestion object. IQuerySubmittedListenerImplementor raises QuerySubmitted
			/// from it.
			/// </summary>
			[Register ("onQuerySubmitted", "(Lcom/devexpress/editors/AutoCompleteEdit;Ljava/lang/CharSequence;Ljava/lang/Object;)V", "GetOnQuerySubmitted_Lcom_devexpress_editors_AutoCompleteEdit_Ljava_lang_CharSequence_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.AutoCompleteEdit/IQuerySubmittedListenerInvoker, DevExpress.Xamarin.Android.Editors")]
			void OnQuerySubmitted (global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit edit, global::Java.Lang.ICharSequence queryText, global::Java.Lang.Object chosenSuggestion);
		}

		/// <summary>
		/// One weak reference per event, pointing at that event's live implementor. Because it is
		/// weak, this editor does not keep the implementor alive on its own. EventHelper checks it
		/// before making a new implementor, so repeated adds reuse one Java listener.
		/// </summary>
		global::System.WeakReference weak_implementor_SetTextChangedListener;
		global::System.WeakReference weak_implementor_SetSuggestionChosenListener;
		global::System.WeakReference weak_implementor_SetQuerySubmittedListener;
		global::System.WeakReference weak_implementor_SetDropDownStateChangedListener;

		/// <summary>
		/// Creates a new Java editor for this managed object. The base constructor gets a zero
		/// handle with DoNotTransfer, so no Java object exists yet when this body starts.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AutoCompleteEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle set at this point means the Java object was created before this body ran.
			// Creating it here again would give one managed object a second Java peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				// A single stack slot holds the Context handle; a null context is passed as a zero
				// handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() rather than this class lets StartCreateInstance create the
				// Java class registered for a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The wrapper takes ownership of the new local reference before
				// FinishCreateInstance runs the Java constructor on it.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps context reachable until the Java constructor has finished with its handle,
				// even if construction throws.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// A raw Java int that crosses JNI unchanged in both directions.
		/// </summary>
		public unsafe int DisabledSubmitIconColor {
			[Register ("getDisabledSubmitIconColor", "()I", "")]
			get {
				// __id joins the Java method name and its JNI signature with a dot; _members
				// resolves the method from that string.
				const string __id = "getDisabledSubmitIconColor.()I";
				// Non-virtual, so the getter declared by this Java class runs even if a Java
				// subclass overrides it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The new value is the only JNI argument; the (I)V signature fixes it as an int.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Same int pass-through as DisabledSubmitIconColor, against its own getter and setter.
		/// </summary>
		public unsafe int DropDownBackgroundColor {
			[Register ("getDropDownBackgroundColor", "()I", "")]
			get {
				const string __id = "getDropDownBackgroundColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setDropDownBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The Java slot that DropDownStateChanged fills. The event installs its implementor
		/// through this setter and clears it by assigning null.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener DropDownStateChangedListener {
			[Register ("getDropDownStateChangedListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
			get {
				const string __id = "getDropDownStateChangedListener.()Lcom/devexpress/editors/DropDownStateChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject returns the registered managed wrapper for the Java object or builds
				// one, and it releases the local reference because of TransferLocalRef. A null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDropDownStateChangedListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				const string __id = "setDropDownStateChangedListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes a zero handle and reaches Java as null; the event
					// remove path relies on this.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Stops the collector from finalizing value while Java holds only its raw
					// handle during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// The formatter type is the one declared on ComboBoxEdit, and it is passed and returned
		/// the same way as the listener properties.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter Formatter {
			[Register ("getFormatter", "()Lcom/devexpress/editors/ComboBoxEdit$Formatter;", "")]
			get {
				const string __id = "getFormatter.()Lcom/devexpress/editors/ComboBoxEdit$Formatter;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFormatter", "(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V", "")]
			set {
				const string __id = "setFormatter.(Lcom/devexpress/editors/ComboBoxEdit$Formatter;)V";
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
		/// Boolean pass-through; the Z in the JNI signature maps directly to bool.
		/// </summary>
		public unsafe bool KeepFocusOnItemSelection {
			[Register ("getKeepFocusOnItemSelection", "()Z", "")]
			get {
				const string __id = "getKeepFocusOnItemSelection.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setKeepFocusOnItemSelection", "(Z)V", "")]
			set {
				const string __id = "setKeepFocusOnItemSelection.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe bool LoadingInProcess {
			// The Java getter uses an is prefix, as __id shows, while the setter uses set.
			[Register ("isLoadingInProcess", "()Z", "")]
			get {
				const string __id = "isLoadingInProcess.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setLoadingInProcess", "(Z)V", "")]
			set {
				const string __id = "setLoadingInProcess.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Another boolean pass-through; this wrapper adds no link between it and LoadingInProcess.
		/// </summary>
		public unsafe bool ManageLoadingAutomatically {
			[Register ("getManageLoadingAutomatically", "()Z", "")]
			get {
				const string __id = "getManageLoadingAutomatically.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setManageLoadingAutomatically", "(Z)V", "")]
			set {
				const string __id = "setManageLoadingAutomatically.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Java strings are copied to and from .NET strings at the boundary rather than wrapped.
		/// </summary>
		public unsafe string NoSuggestionsText {
			[Register ("getNoSuggestionsText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getNoSuggestionsText.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a .NET string and frees the local
				// reference because of TransferLocalRef.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setNoSuggestionsText.(Ljava/lang/String;)V";
				// NewString makes a Java copy of value as a local reference, which has to be freed
				// after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Freeing in finally releases the local reference even when the Java call
					// throws. JNI local references are limited, so repeated sets would otherwise
					// use them up.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Uses a boxed java.lang.Float rather than a float, so null can be read and written.
		/// SetNoSuggestionTextSize instead takes a unit and a primitive float.
		/// </summary>
		public unsafe global::Java.Lang.Float NoSuggestionsTextSize {
			[Register ("getNoSuggestionsTextSize", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getNoSuggestionsTextSize.()Ljava/lang/Float;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextSize.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null maps to a zero handle, so Java receives null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A ColorStateList object, passed as a handle and kept alive across the call like the
		/// other object properties.
		/// </summary>
		public unsafe global::Android.Content.Res.ColorStateList NoSuggestionsTextTint {
			[Register ("getNoSuggestionsTextTint", "()Landroid/content/res/ColorStateList;", "")]
			get {
				const string __id = "getNoSuggestionsTextTint.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				const string __id = "setNoSuggestionsTextTint.(Landroid/content/res/ColorStateList;)V";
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
		/// A Typeface object, handled like NoSuggestionsTextTint.
		/// </summary>
		public unsafe global::Android.Graphics.Typeface NoSuggestionsTypeface {
			[Register ("getNoSuggestionsTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getNoSuggestionsTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setNoSuggestionsTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setNoSuggestionsTypeface.(Landroid/graphics/Typeface;)V";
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
		/// The QuerySubmitted event installs its implementor here. The getter returns whatever
		/// listener Java currently holds, wrapped as the interface.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener QuerySubmittedListener {
			[Register ("getQuerySubmittedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;", "")]
			get {
				const string __id = "getQuerySubmittedListener.()Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setQuerySubmittedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V", "")]
			set {
				const string __id = "setQuerySubmittedListener.(Lcom/devexpress/editors/AutoCompleteEdit$QuerySubmittedListener;)V";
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
		/// A Drawable object, passed and returned as a handle.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable SubmitIcon {
			[Register ("getSubmitIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getSubmitIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSubmitIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setSubmitIcon.(Landroid/graphics/drawable/Drawable;)V";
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
		/// Int pass-through like the other color properties.
		/// </summary>
		public unsafe int SubmitIconColor {
			[Register ("getSubmitIconColor", "()I", "")]
			get {
				const string __id = "getSubmitIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSubmitIconColor", "(I)V", "")]
			set {
				const string __id = "setSubmitIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Crosses JNI as an int. The getter casts it to IconVisibility and the setter casts it
		/// back, so an int with no named member still comes back as the same number.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IconVisibility SubmitIconVisibility {
			[Register ("getSubmitIconVisibility", "()I", "")]
			get {
				const string __id = "getSubmitIconVisibility.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::DevExpress.Xamarin.Android.Editors.IconVisibility) __rm;
			}
			[Register ("setSubmitIconVisibility", "(I)V", "")]
			set {
				const string __id = "setSubmitIconVisibility.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// The slot the SuggestionChosen event installs into and clears.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener SuggestionChosenListener {
			[Register ("getSuggestionChosenListener", "()Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;", "")]
			get {
				const string __id = "getSuggestionChosenListener.()Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSuggestionChosenListener", "(Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;)V", "")]
			set {
				const string __id = "setSuggestionChosenListener.(Lcom/devexpress/editors/AutoCompleteEdit$SuggestionChosenListener;)V";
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
		/// The slot the TextChanged event below installs into and clears.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener TextChangedListener {
			[Register ("getTextChangedListener", "()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;", "")]
			get {
				const string __id = "getTextChangedListener.()Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setTextChangedListener", "(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V", "")]
			set {
				const string __id = "setTextChangedListener.(Lcom/devexpress/editors/AutoCompleteEdit$TextChangedListener;)V";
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
		/// Int pass-through, like SubmitIconColor.
		/// </summary>
		public unsafe int WaitIndicatorColor {
			[Register ("getWaitIndicatorColor", "()I", "")]
			get {
				const string __id = "getWaitIndicatorColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setWaitIndicatorColor", "(I)V", "")]
			set {
				const string __id = "setWaitIndicatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A parameterless void call, so null is passed where the argument array would go.
		/// </summary>
		[Register ("dismissDropDown", "()V", "")]
		public unsafe void DismissDropDown ()
		{
			const string __id = "dismissDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same parameterless void call pattern, for invalidateDropDownList.
		/// </summary>
		[Register ("invalidateDropDownList", "()V", "")]
		public unsafe void InvalidateDropDownList ()
		{
			const string __id = "invalidateDropDownList.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Same parameterless pattern, for resetNoSuggestionTextPadding.
		/// </summary>
		[Register ("resetNoSuggestionTextPadding", "()V", "")]
		public unsafe void ResetNoSuggestionTextPadding ()
		{
			const string __id = "resetNoSuggestionTextPadding.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Only a setter is bound for the adapter. A null adapter reaches Java as null, and
		/// KeepAlive holds the adapter until the call returns.
		/// </summary>
		[Register ("setAdapter", "(Lcom/devexpress/editors/ComboBoxAdapter;)V", "")]
		public unsafe void SetAdapter (global::DevExpress.Xamarin.Android.Editors.IComboBoxAdapter adapter)
		{
			const string __id = "setAdapter.(Lcom/devexpress/editors/ComboBoxAdapter;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapter).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (adapter);
			}
		}

		/// <summary>
		/// The five slots must follow the (IFFFF) signature: the unit as its int value, then start,
		/// top, end and bottom. Swapping two floats still compiles but sends a value to the wrong
		/// edge.
		/// </summary>
		[Register ("setNoSuggestionTextPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetNoSuggestionTextPaddingRelative (global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setNoSuggestionTextPaddingRelative.(IFFFF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Unit and size go across as (IF). For a size of 14f, slot 1 carries 14f unchanged, and
		/// slot 0 carries the unit enum cast to int.
		/// </summary>
		[Register ("setNoSuggestionTextSize", "(IF)V", "")]
		public unsafe void SetNoSuggestionTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setNoSuggestionTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Same parameterless void call pattern, for showDropDown.
		/// </summary>
		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			const string __id = "showDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// new hides an inherited member named TextChanged, so code that sees this object through
		/// the base type reaches that member instead. Handlers here receive
		/// AutoCompleteEdit.TextChangedEventArgs.
		/// </summary>
		public new event EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.TextChangedEventArgs> TextChanged {
			add {
				// On add, EventHelper reuses the implementor in
				// weak_implementor_SetTextChangedListener if it is still alive. Otherwise it
				// creates one through the factory and assigns it to TextChangedListener. In both
				// cases it then appends value to that implementor's Handler.
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor>(
						ref weak_implementor_SetTextChangedListener,
						__CreateITextChangedListenerImplementor,
						__v => TextChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				// On remove, value is taken off Handler, and TextChangedListener is set to null
				// once __IsEmpty reports no handlers. For example, after two adds, the first
				// remove leaves the listener in place and the second clears it.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor>(
						ref weak_implementor_SetTextChangedListener,
						global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor.__IsEmpty,
						__v => TextChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory handed to EventHelper; it makes this editor the sender for every TextChanged
		/// call.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor __CreateITextChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ITextChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same add and remove pattern as TextChanged, using the suggestion-chosen listener slot
		/// and its own weak reference.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.SuggestionChosenEventArgs> SuggestionChosen {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor>(
						ref weak_implementor_SetSuggestionChosenListener,
						__CreateISuggestionChosenListenerImplementor,
						__v => SuggestionChosenListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor>(
						ref weak_implementor_SetSuggestionChosenListener,
						global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor.__IsEmpty,
						__v => SuggestionChosenListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory for SuggestionChosen; this editor becomes the sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor __CreateISuggestionChosenListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.ISuggestionChosenListenerImplementor (this);
		}

		/// <summary>
		/// Same pattern again. The first add installs an implementor into QuerySubmittedListener,
		/// and the last remove sets that property to null.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.QuerySubmittedEventArgs> QuerySubmitted {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor>(
						ref weak_implementor_SetQuerySubmittedListener,
						__CreateIQuerySubmittedListenerImplementor,
						__v => QuerySubmittedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListener, global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor>(
						ref weak_implementor_SetQuerySubmittedListener,
						global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor.__IsEmpty,
						__v => QuerySubmittedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory for QuerySubmitted; this editor becomes the sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor __CreateIQuerySubmittedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.AutoCompleteEdit.IQuerySubmittedListenerImplementor (this);
		}

		/// <summary>
		/// Same pattern, using DropDownStateChangedListener and
		/// weak_implementor_SetDropDownStateChangedListener.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs> DropDownStateChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor_SetDropDownStateChangedListener,
						__CreateIDropDownStateChangedListenerImplementor,
						__v => DropDownStateChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor_SetDropDownStateChangedListener,
						global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor.__IsEmpty,
						__v => DropDownStateChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// The factory for DropDownStateChanged; this editor becomes the sender passed to its
		/// handlers.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor (this);
		}
	}
}
