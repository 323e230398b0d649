/*
 * Wraps a Java combo box editor that derives from EditBase, so managed code can configure its
 * drop-down, filtering, formatting, adapter and selection. Plain properties and methods forward
 * through the static _members table to Java methods of this class. The members that override
 * EditBase use virtual invocation instead. Three .NET events sit on top of the Java listener
 * slots: adding the first handler creates an implementor, installs it through the matching
 * listener property and keeps only a weak reference to it, and removing the last handler clears
 * the slot.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/ComboBoxEdit", DoNotGenerateAcw=true)]
	public partial class ComboBoxEdit : global::DevExpress.Xamarin.Android.Editors.EditBase {
		/// <summary>
		/// Keyed to the combo box Java class and kept apart from EditBase's table, so these method
		/// lookups resolve on this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/ComboBoxEdit", typeof (ComboBoxEdit));

		/// <summary>
		/// Hides EditBase's class_ref, so this type reports its own Java class handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member table in place of EditBase's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// With ThresholdType, lets the base binding tell an exact ComboBoxEdit from a managed
		/// subclass.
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
		/// Wraps an existing Java object without running a Java constructor; transfer decides who
		/// releases the reference.
		/// </summary>
		protected ComboBoxEdit (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Weak references to the implementors installed by the three events. The field alone does
		/// not keep an implementor alive. Once it has been collected, the next add creates a fresh
		/// one and installs it again.
		/// </summary>
		global::System.WeakReference weak_implementor_SetSelectedItemChangedListener;
		global::System.WeakReference weak_implementor_SetDropDownStateChangeListener;
		global::System.WeakReference weak_implementor_SetFilterTextChangedListener;

		/// <summary>
		/// Creates a new Java combo box for the context; the zero handle passed to the base means
		/// nothing exists yet.
		/// </summary>
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ComboBoxEdit (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already attached, as when Java built the object
			// and the runtime is making this peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The runtime type lets a managed subclass get its own Java callable class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor, so
				// callbacks fired during construction find this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Holds context until the JNI calls finish, since only its raw handle was passed.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Overrides EditBase, so it uses virtual invocation. The Java method returns a
		/// CharSequence, which comes back as ICharSequence and so can carry styled spans, not just
		/// plain text.
		/// </summary>
		public override unsafe global::Java.Lang.ICharSequence DisplayTextFormatted {
			[Register ("getDisplayText", "()Ljava/lang/CharSequence;", "")]
			get {
				const string __id = "getDisplayText.()Ljava/lang/CharSequence;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Protected and read-only here; it forwards to the Java getHasValue with virtual
		/// invocation, like the other EditBase overrides.
		/// </summary>
		protected override unsafe bool HasValue {
			[Register ("getHasValue", "()Z", "")]
			get {
				const string __id = "getHasValue.()Z";
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-only; the Java TextView result is wrapped by GetObject, which takes ownership of
		/// the local reference.
		/// </summary>
		public override unsafe global::Android.Widget.TextView InternalEditor {
			[Register ("getInternalEditor", "()Landroid/widget/TextView;", "")]
			get {
				const string __id = "getInternalEditor.()Landroid/widget/TextView;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// The Java signature returns ComboBoxEditStyle, but the property keeps EditBase's
		/// TextEditStyle type so it can override, and callers see the object through that base
		/// type.
		/// </summary>
		public override unsafe global::Com.Devexpress.Editors.Style.TextEditStyle Style {
			[Register ("getStyle", "()Lcom/devexpress/editors/style/ComboBoxEditStyle;", "")]
			get {
				const string __id = "getStyle.()Lcom/devexpress/editors/style/ComboBoxEditStyle;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Style.TextEditStyle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A method rather than a property setter because it overrides EditBase. Null is sent as a
		/// Java null, and KeepAlive holds value until Java has its handle.
		/// </summary>
		[Register ("setClearIconClickedListener", "(Lcom/devexpress/editors/OnClickHandledListener;)V", "")]
		public override unsafe void SetClearIconClickedListener (global::DevExpress.Xamarin.Android.Editors.OnClickHandledListener value)
		{
			const string __id = "setClearIconClickedListener.(Lcom/devexpress/editors/OnClickHandledListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (value);
			}
		}

		/// <summary>
		/// Protected hook forwarded to Java with virtual dispatch; it takes no arguments, so null
		/// is passed for the argument array.
		/// </summary>
		[Register ("updateClearImageVisibility", "()V", "")]
		protected override unsafe void UpdateClearImageVisibility ()
		{
			const string __id = "updateClearImageVisibility.()V";
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Colors here cross JNI as raw ints, with no conversion in either direction.
		/// </summary>
		public unsafe int DisabledDropDownIconColor {
			[Register ("getDisabledDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDisabledDropDownIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledDropDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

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
		/// Null clears nothing on this side; it is simply passed to Java as a null reference.
		/// </summary>
		public unsafe global::Android.Graphics.Drawables.Drawable DropDownIcon {
			[Register ("getDropDownIcon", "()Landroid/graphics/drawable/Drawable;", "")]
			get {
				const string __id = "getDropDownIcon.()Landroid/graphics/drawable/Drawable;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDropDownIcon", "(Landroid/graphics/drawable/Drawable;)V", "")]
			set {
				const string __id = "setDropDownIcon.(Landroid/graphics/drawable/Drawable;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int DropDownIconColor {
			[Register ("getDropDownIconColor", "()I", "")]
			get {
				const string __id = "getDropDownIconColor.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDropDownIconColor", "(I)V", "")]
			set {
				const string __id = "setDropDownIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A boolean toggle carried as the JNI Z type.
		/// </summary>
		public unsafe bool DropDownIconVisible {
			[Register ("isDropDownIconVisible", "()Z", "")]
			get {
				const string __id = "isDropDownIconVisible.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setDropDownIconVisible", "(Z)V", "")]
			set {
				const string __id = "setDropDownIconVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// This is the same Java slot that the DropDownStateChange event fills, so assigning here
		/// replaces whatever listener the event had installed.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener DropDownStateChangeListener {
			[Register ("getDropDownStateChangeListener", "()Lcom/devexpress/editors/DropDownStateChangedListener;", "")]
			get {
				const string __id = "getDropDownStateChangeListener.()Lcom/devexpress/editors/DropDownStateChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDropDownStateChangeListener", "(Lcom/devexpress/editors/DropDownStateChangedListener;)V", "")]
			set {
				const string __id = "setDropDownStateChangeListener.(Lcom/devexpress/editors/DropDownStateChangedListener;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The value must derive from Java.Lang.Object, or the cast throws
					// InvalidCastException.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe bool FilterEnabled {
			[Register ("isFilterEnabled", "()Z", "")]
			get {
				const string __id = "isFilterEnabled.()Z";
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setFilterEnabled", "(Z)V", "")]
			set {
				const string __id = "setFilterEnabled.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shares its Java slot with the FilterTextChanged event; a direct assignment replaces the
		/// event's implementor.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListener FilterTextChangedListener {
			[Register ("getFilterTextChangedListener", "()Lcom/devexpress/editors/ComboBoxEdit$FilterTextChangedListener;", "")]
			get {
				const string __id = "getFilterTextChangedListener.()Lcom/devexpress/editors/ComboBoxEdit$FilterTextChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setFilterTextChangedListener", "(Lcom/devexpress/editors/ComboBoxEdit$FilterTextChangedListener;)V", "")]
			set {
				const string __id = "setFilterTextChangedListener.(Lcom/devexpress/editors/ComboBoxEdit$FilterTextChangedListener;)V";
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
		/// Holds the object Java calls to turn items into text. The setter casts it to
		/// Java.Lang.Object, so it must be Java-backed.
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
		/// InputTypes is a flags enum. The combined int is cast both ways without masking, so, for
		/// example, Text | TextFlagCapWords travels as one int.
		/// </summary>
		public unsafe global::Android.Text.InputTypes InputType {
			[Register ("getInputType", "()I", "")]
			get {
				const string __id = "getInputType.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Text.InputTypes) __rm;
			}
			[Register ("setInputType", "(I)V", "")]
			set {
				const string __id = "setInputType.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// A plain boolean passed through unchanged.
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

		/// <summary>
		/// A plain int passed to Java as is; no range check is made on this side, so out-of-range
		/// values reach the Java method.
		/// </summary>
		public unsafe int SelectedIndex {
			[Register ("getSelectedIndex", "()I", "")]
			get {
				const string __id = "getSelectedIndex.()I";
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSelectedIndex", "(I)V", "")]
			set {
				const string __id = "setSelectedIndex.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Shares its Java slot with the SelectedItemChanged event, so assigning here replaces the
		/// implementor the event installed.
		/// </summary>
		public unsafe global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListener SelectedItemChangedListener {
			[Register ("getSelectedItemChangedListener", "()Lcom/devexpress/editors/ComboBoxEdit$SelectedItemChangedListener;", "")]
			get {
				const string __id = "getSelectedItemChangedListener.()Lcom/devexpress/editors/ComboBoxEdit$SelectedItemChangedListener;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListener> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setSelectedItemChangedListener", "(Lcom/devexpress/editors/ComboBoxEdit$SelectedItemChangedListener;)V", "")]
			set {
				const string __id = "setSelectedItemChangedListener.(Lcom/devexpress/editors/ComboBoxEdit$SelectedItemChangedListener;)V";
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
		/// This and the three following no-argument commands pass null for the argument array. They
		/// use nonvirtual invocation, which runs the implementation declared on this Java class.
		/// </summary>
		[Register ("dismissDropDown", "()V", "")]
		public unsafe void DismissDropDown ()
		{
			const string __id = "dismissDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("invalidateDropDownList", "()V", "")]
		public unsafe void InvalidateDropDownList ()
		{
			const string __id = "invalidateDropDownList.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("refreshDisplayText", "()V", "")]
		public unsafe void RefreshDisplayText ()
		{
			const string __id = "refreshDisplayText.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// The adapter must derive from Java.Lang.Object, because it is cast to that type; null is
		/// sent as a Java null.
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

		[Register ("showDropDown", "()V", "")]
		public unsafe void ShowDropDown ()
		{
			const string __id = "showDropDown.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// On add, EventHelper reuses the implementor in the weak reference if it is still alive.
		/// Otherwise it builds one with the factory below, installs it through the
		/// SelectedItemChangedListener setter and stores it. Either way the new delegate is
		/// appended to its Handler.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.SelectedItemChangedEventArgs> SelectedItemChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListenerImplementor>(
						ref weak_implementor_SetSelectedItemChangedListener,
						__CreateISelectedItemChangedListenerImplementor,
						__v => SelectedItemChangedListener = __v,
						__h => __h.Handler += value);
			}
			// Removes the delegate from the live implementor. When __IsEmpty then reports no
			// handlers, the Java listener slot is set to null so Java stops calling an empty
			// implementor.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListenerImplementor>(
						ref weak_implementor_SetSelectedItemChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListenerImplementor.__IsEmpty,
						__v => SelectedItemChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Passes this as the sender, so handlers receive the ComboBoxEdit as sender and again as
		/// Edit in the args, where Edit is the value Java supplied.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListenerImplementor __CreateISelectedItemChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.ISelectedItemChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same add and remove flow as SelectedItemChanged, but it uses the drop-down listener and
		/// implementor types declared outside ComboBoxEdit and the DropDownStateChangeListener
		/// slot.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.DropDownStateChangedEventArgs> DropDownStateChange {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor_SetDropDownStateChangeListener,
						__CreateIDropDownStateChangedListenerImplementor,
						__v => DropDownStateChangeListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListener, global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor>(
						ref weak_implementor_SetDropDownStateChangeListener,
						global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor.__IsEmpty,
						__v => DropDownStateChangeListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Like the other factories, this one makes the editor the sender.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor __CreateIDropDownStateChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.IDropDownStateChangedListenerImplementor (this);
		}

		/// <summary>
		/// Same flow again, tied to FilterTextChangedListener and its weak reference. A handler
		/// sees the editor as sender and the new text in FilterTextChangedEventArgs.FilterText.
		/// </summary>
		public event EventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.FilterTextChangedEventArgs> FilterTextChanged {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListenerImplementor>(
						ref weak_implementor_SetFilterTextChangedListener,
						__CreateIFilterTextChangedListenerImplementor,
						__v => FilterTextChangedListener = __v,
						__h => __h.Handler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListener, global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListenerImplementor>(
						ref weak_implementor_SetFilterTextChangedListener,
						global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListenerImplementor.__IsEmpty,
						__v => FilterTextChangedListener = null,
						__h => __h.Handler -= value);
			}
		}

		/// <summary>
		/// Creates the implementor with this editor as sender; it is called only when no live
		/// implementor remains.
		/// </summary>
		global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListenerImplementor __CreateIFilterTextChangedListenerImplementor ()
		{
			return new global::DevExpress.Xamarin.Android.Editors.ComboBoxEdit.IFilterTextChangedListenerImplementor (this);
		}
	}
}
