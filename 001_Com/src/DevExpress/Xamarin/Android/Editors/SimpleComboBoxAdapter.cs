/*
 * Exposes a Java adapter class to C# by forwarding its adapter and styling members through JNI.
 * Each member builds a stack-allocated argument array and looks up the Java method by its
 * name-and-signature id in the shared static peer-member table. It then invokes that method on
 * this object's Java handle and wraps any returned reference as a managed peer. The adapter's data
 * and styling live on the Java side, and the C# object holds only the handle. Adapter queries
 * (count, item, view, position, text) dispatch virtually, while styling, background and padding
 * members call this class's Java implementation directly.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/SimpleComboBoxAdapter", DoNotGenerateAcw=true)]
	public partial class SimpleComboBoxAdapter : global::Android.Widget.BaseAdapter, global::DevExpress.Xamarin.Android.Editors.IComboBoxAdapter {
		/// <summary>
		/// Shared by all instances. It resolves and caches the Java class and the methods named by
		/// the "name.signature" ids below. Each __id must match the Java method's name and JNI
		/// signature exactly, or the lookup fails at runtime.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/SimpleComboBoxAdapter", typeof (SimpleComboBoxAdapter));

		/// <summary>
		/// Handle of the Java class itself, not of an instance. `new` hides the member of the same
		/// name inherited from the base wrapper.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes base Java.Lang.Object operations resolve against
			// com/devexpress/editors/SimpleComboBoxAdapter rather than BaseAdapter.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType name the Java class and managed type this wrapper
			// is bound to. The runtime uses them when dispatching for managed subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. transfer says whether
		/// this wrapper takes ownership of the passed reference.
		/// </summary>
		protected SimpleComboBoxAdapter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe SimpleComboBoxAdapter (global::Android.Content.Context context)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call with IntPtr.Zero sets no handle. A non-zero handle here therefore
			// means the Java object already exists and only the managed peer is being attached, so
			// no second Java instance is made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is sent to Java as null.
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// Passing GetType() rather than typeof(SimpleComboBoxAdapter) lets a managed
				// subclass be created through its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", ((object) this).GetType (), __args);
				// Take ownership of the new local reference first. FinishCreateInstance then
				// completes construction against this handle, so these two steps must stay in this
				// order.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context reachable until the JNI calls that read its handle
				// have returned.
				global::System.GC.KeepAlive (context);
			}
		}

		public override unsafe int Count {
			[Register ("getCount", "()I", "GetGetCountHandler")]
			get {
				const string __id = "getCount.()I";
				// getCount takes no parameters, hence the null argument pointer. Virtual dispatch
				// means a subclass override of getCount is the one that answers.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		[Register ("getItem", "(I)Ljava/lang/Object;", "GetGetItem_IHandler")]
		public override unsafe global::Java.Lang.Object GetItem (int position)
		{
			const string __id = "getItem.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef hands the returned local reference to the wrapper, which then owns
			// it. The result is a plain Java.Lang.Object, so callers cast it themselves.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getView", "(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;", "GetGetView_ILandroid_view_View_Landroid_view_ViewGroup_Handler")]
		public override unsafe global::Android.Views.View GetView (int position, global::Android.Views.View convertView, global::Android.Views.ViewGroup parent)
		{
			const string __id = "getView.(ILandroid/view/View;Landroid/view/ViewGroup;)Landroid/view/View;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (position);
				// convertView may be null and is then sent as Java null. A non-null one is a
				// recycled row view that the Android adapter contract lets getView reuse.
				__args [1] = new JniArgumentValue ((convertView == null) ? IntPtr.Zero : ((global::Java.Lang.Object) convertView).Handle);
				__args [2] = new JniArgumentValue ((parent == null) ? IntPtr.Zero : ((global::Java.Lang.Object) parent).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both views stay reachable until the Java call returns, so their handles remain
				// valid during it.
				global::System.GC.KeepAlive (convertView);
				global::System.GC.KeepAlive (parent);
			}
		}

		[Register ("getPosition", "(Ljava/lang/Object;)I", "GetGetPosition_Ljava_lang_Object_Handler")]
		public virtual unsafe int GetPosition (global::Java.Lang.Object obj)
		{
			const string __id = "getPosition.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Reverse of GetItem: the object's handle goes to Java, which answers with an int
				// position.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[Register ("getSourceItem", "(I)Ljava/lang/Object;", "GetGetSourceItem_IHandler")]
		public virtual unsafe global::Java.Lang.Object GetSourceItem (int position)
		{
			const string __id = "getSourceItem.(I)Ljava/lang/Object;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Same marshalling as GetItem, but it calls the separate Java method getSourceItem.
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("getSourcePosition", "(Ljava/lang/Object;)I", "GetGetSourcePosition_Ljava_lang_Object_Handler")]
		public virtual unsafe int GetSourcePosition (global::Java.Lang.Object obj)
		{
			const string __id = "getSourcePosition.(Ljava/lang/Object;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same marshalling as GetPosition, but it calls the separate Java method
				// getSourcePosition.
				__args [0] = new JniArgumentValue ((obj == null) ? IntPtr.Zero : ((global::Java.Lang.Object) obj).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (obj);
			}
		}

		[Register ("getText", "(I)Ljava/lang/CharSequence;", "GetGetText_IHandler")]
		public virtual unsafe global::Java.Lang.ICharSequence GetTextFormatted (int position)
		{
			// Binds Java getText. It returns an ICharSequence rather than a string, which is why
			// the C# name carries the Formatted suffix.
			const string __id = "getText.(I)Ljava/lang/CharSequence;";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (position);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Java.Lang.ICharSequence> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		public unsafe global::Android.Views.GravityFlags HorizontalTextAlignment {
			[Register ("getHorizontalTextAlignment", "()I", "")]
			get {
				const string __id = "getHorizontalTextAlignment.()I";
				// Nonvirtual, so it always runs this class's Java implementation, and the property
				// is not virtual in C#. The int is cast to GravityFlags unchecked, so 3 comes back
				// as GravityFlags.Left and combined flags pass through as they are.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return (global::Android.Views.GravityFlags) __rm;
			}
			[Register ("setHorizontalTextAlignment", "(I)V", "")]
			set {
				const string __id = "setHorizontalTextAlignment.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((int) value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		public unsafe global::Java.Lang.Float ItemTextSize {
			[Register ("getItemTextSize", "()Ljava/lang/Float;", "")]
			get {
				const string __id = "getItemTextSize.()Ljava/lang/Float;";
				// A boxed Java Float, so the Java side can hold null apart from 0.
				// SetItemTextSize(unit, size) below is a separate Java overload that takes a unit.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Float> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemTextSize", "(Ljava/lang/Float;)V", "")]
			set {
				const string __id = "setItemTextSize.(Ljava/lang/Float;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null Float is sent as Java null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Content.Res.ColorStateList ItemTextTint {
			[Register ("getItemTextTint", "()Landroid/content/res/ColorStateList;", "")]
			get {
				const string __id = "getItemTextTint.()Landroid/content/res/ColorStateList;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemTextTint", "(Landroid/content/res/ColorStateList;)V", "")]
			set {
				const string __id = "setItemTextTint.(Landroid/content/res/ColorStateList;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Android.Graphics.Typeface ItemTypeface {
			[Register ("getItemTypeface", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getItemTypeface.()Landroid/graphics/Typeface;";
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setItemTypeface", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setItemTypeface.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe int SelectedItemBackgroundColor {
			[Register ("getSelectedItemBackgroundColor", "()I", "")]
			get {
				const string __id = "getSelectedItemBackgroundColor.()I";
				// A raw int passed unchanged in both directions.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setSelectedItemBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setSelectedItemBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		[Register ("createItemBackground", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable CreateItemBackground ()
		{
			const string __id = "createItemBackground.()Landroid/graphics/drawable/Drawable;";
			// Returns whatever Drawable the Java createItemBackground produces, wrapped with
			// ownership of the returned local reference.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[Register ("resetItemPadding", "()V", "")]
		public unsafe void ResetItemPadding ()
		{
			const string __id = "resetItemPadding.()V";
			// No arguments. Any effect on padding happens entirely in the Java implementation.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

		[Register ("setItemPaddingRelative", "(IFFFF)V", "")]
		public unsafe void SetItemPaddingRelative (global::Android.Util.ComplexUnitType unit, float start, float top, float end, float bottom)
		{
			const string __id = "setItemPaddingRelative.(IFFFF)V";
			// Arguments follow the signature order (IFFFF): the unit's int value, then start, top,
			// end, bottom. For example, (Dip, 8, 4, 8, 4) sends 1, 8f, 4f, 8f, 4f.
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (start);
			__args [2] = new JniArgumentValue (top);
			__args [3] = new JniArgumentValue (end);
			__args [4] = new JniArgumentValue (bottom);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		[Register ("setItemTextSize", "(IF)V", "")]
		public unsafe void SetItemTextSize (global::Android.Util.ComplexUnitType unit, float size)
		{
			const string __id = "setItemTextSize.(IF)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			// Unit first, then size, matching (IF)V. This differs from the ItemTextSize setter,
			// which takes a Float with no unit.
			__args [0] = new JniArgumentValue ((int) unit);
			__args [1] = new JniArgumentValue (size);
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
