/*
 * Wraps a Java object that holds the values it is built with: a group name, separator color and
 * thickness, visibility, read-only and collapse flags, header and content colors, header font,
 * text, custom header view and editor spacing. Every member goes through the shared _members
 * table, which finds a Java constructor or method by its name-and-signature string and invokes it
 * on this object's Java handle. Each public constructor creates a new Java instance by packing its
 * arguments into a stack array in signature order. Each property or method calls the matching Java
 * getter or setter nonvirtually. No instance state is kept on the managed side, so every read asks
 * the Java object again.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", DoNotGenerateAcw=true)]
	public class ExpanderInfo : global::Java.Lang.Object {
		/// <summary>
		/// Shared by all instances. It binds the Java class path to this managed type, and every
		/// constructor and method below resolves its Java member through it by the id string it
		/// passes. If the class path string were wrong, no call in this class could find its Java
		/// member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/ExpanderInfo", typeof (ExpanderInfo));

		/// <summary>
		/// Gives code in the same assembly the raw JNI handle of the Java class. The handle belongs
		/// to _members and is not a new reference, so callers should not delete it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this class's member table, so base-class calls resolve
		/// against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this wrapper's Java class handle to the base class. It comes from the same
		/// _members as ThresholdType, so the class handle and the managed type always describe the
		/// same pair.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// The managed half of that pair is the type registered in _members, typeof(ExpanderInfo),
		/// not the runtime type of a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java instance already exists and only needs a managed wrapper. It creates no
		/// Java object; it attaches javaReference, and transfer says whether this wrapper takes
		/// over that reference or leaves it with the caller.
		/// </summary>
		protected ExpanderInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through the one-string Java constructor. Only the group name
		/// is sent, so every other setting is whatever that Java constructor gives it.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string groupName)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The id is the JNI signature: one java.lang.String parameter and a void return. It
			// must match the argument slots filled below exactly, both in count and in type, or
			// the constructor lookup fails.
			const string __id = "(Ljava/lang/String;)V";

			// The base call left Handle at zero. A nonzero value here means a Java object is
			// already bound to this instance, so creating a second Java object is skipped and the
			// constructor returns at once.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a Java string held as a local reference. The
			// finally block deletes that reference whether or not construction throws.
			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				// One slot per Java parameter, on the stack so no heap array is made. The memory
				// lasts until this method returns, which is after both create calls are done with
				// it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_groupName);
				// Passing the runtime type instead of typeof(ExpanderInfo) lets a managed subclass
				// get a Java instance of its own peer class rather than a plain instance of this
				// one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The new Java object arrives as a local reference, and TransferLocalRef makes
				// this wrapper take it over so it outlives the current native frame. This must
				// happen before FinishCreateInstance, which receives this object and works on its
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same id and argument array used to start it.
				// Changing one id without the other would pair mismatched signatures.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			// Local references are limited per native frame. Deleting this one even on failure
			// keeps repeated construction from piling them up.
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends separatorColor as an int. The signature (String, int) maps to slot 0 holding the
		/// string handle and slot 1 holding the integer value.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;I)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;I)V";

			// Same early return as the other constructors: a handle already set means the Java
			// side exists and must not be built twice.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				// Two slots for the two signature entries. The array size must equal the parameter
				// count encoded in __id.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_groupName);
				// The int is copied into the slot by value, and the code checks no range, so any
				// value reaches Java unchanged.
				__args [1] = new JniArgumentValue (separatorColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			// Only the string needs cleanup; the int argument created no reference.
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Each overload in this chain takes the previous one's parameters unchanged and appends
		/// exactly one more, so a given argument keeps the same slot number in every longer
		/// overload.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;II)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;II)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				// Thickness goes into slot 2 as a Java int. No check is made here, so zero or a
				// negative number is passed through as given.
				__args [2] = new JniArgumentValue (separatorThickness);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Z in the signature is a Java boolean. isLastRowSeparatorVisible fills slot 3 as a true
		/// or false value, not as an int.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				// Four slots: a string, two ints and one boolean, in that order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				// Slot 3 is the first boolean in the chain; every later overload keeps it at index
				// 3.
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends isHeaderVisible as a second boolean in slot 4, giving the signature String, two
		/// ints and two Z codes.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				// Five slots. Swapping slots 3 and 4 would still match the signature, since both
				// are booleans, so the order is kept only by this code.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends isVisible as the third boolean, in slot 5.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				// Three booleans now sit side by side in slots 3 to 5. The signature cannot tell
				// them apart, so their meaning rests on position alone.
				__args [5] = new JniArgumentValue (isVisible);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends isReadonly in slot 6, making four consecutive Z codes in the signature.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				// The value reaches Java only here; this code does not use it again.
				__args [6] = new JniArgumentValue (isReadonly);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends isCollapsed in slot 7.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [8];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				// The collapsed state is sent as given. This constructor does not compare it with
				// any other flag before passing it on.
				__args [7] = new JniArgumentValue (isCollapsed);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends isCollapsable in slot 8, the last of six booleans. The code sets no rule between
		/// isCollapsed and isCollapsable; both are passed independently.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZ)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZ)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZI)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZI)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				// Ten slots. A color is passed as a plain int, and this code does no conversion on
				// it.
				JniArgumentValue* __args = stackalloc JniArgumentValue [10];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends headerFontColor as an int in slot 10.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZII)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZII)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [11];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				// Slot 10 holds the header font color; it sits directly after the header
				// background color in slot 9.
				__args [10] = new JniArgumentValue (headerFontColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIII)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIII)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [12];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				// Slot 11 is the last int before the float that longer overloads add.
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends headerFontSize. F in the signature is a Java float, and the managed float in
		/// slot 12 is passed with no rounding.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIIIF)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIIIF)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [13];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				// JniArgumentValue has a float form, so the size keeps its fractional part, for
				// example 14.5 stays 14.5.
				__args [12] = new JniArgumentValue (headerFontSize);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			}
		}

		/// <summary>
		/// Appends headerFont, the first object parameter. L...Typeface; in the signature means
		/// slot 13 must hold a Java reference, not a value.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface headerFont)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [14];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				__args [12] = new JniArgumentValue (headerFontSize);
				// Only the raw handle goes into the slot, not the wrapper. A null headerFont
				// becomes IntPtr.Zero, which Java receives as null.
				__args [13] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			// Keeps the headerFont wrapper reachable until the call ends. Without it the collector
			// could finalize the wrapper and release its Java reference while slot 13 still holds
			// the raw handle.
			GC.KeepAlive (headerFont);
			}
		}

		/// <summary>
		/// Appends headerText, a second java.lang.String, so this overload owns two local string
		/// references.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface headerFont, string headerText)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			// A second Java string, placed in slot 14. It is deleted in the finally next to the
			// group name.
			IntPtr native_headerText = JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [15];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				__args [12] = new JniArgumentValue (headerFontSize);
				// Same null handling as the overload before it: no font means a Java null in slot
				// 13.
				__args [13] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [14] = new JniArgumentValue (native_headerText);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			// Both strings must be freed, and the finally runs on success and on failure alike.
			JNIEnv.DeleteLocalRef (native_headerText);
			GC.KeepAlive (headerFont);
			}
		}

		/// <summary>
		/// Appends customHeader, an android.view.View reference, in slot 15.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface headerFont, string headerText, global::Android.Views.View customHeader)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			IntPtr native_headerText = JNIEnv.NewString (headerText);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [16];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				__args [12] = new JniArgumentValue (headerFontSize);
				__args [13] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [14] = new JniArgumentValue (native_headerText);
				// A null customHeader becomes IntPtr.Zero, so Java receives null for the view.
				__args [15] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			JNIEnv.DeleteLocalRef (native_headerText);
			GC.KeepAlive (headerFont);
			// Holds the view wrapper alive through the call for the same reason as headerFont,
			// since only its raw handle was passed.
			GC.KeepAlive (customHeader);
			}
		}

		/// <summary>
		/// The longest overload appends editorSpacing as an int in slot 16, for 17 parameters in
		/// all.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;I)V", "")]
		public unsafe ExpanderInfo (string groupName, int separatorColor, int separatorThickness, bool isLastRowSeparatorVisible, bool isHeaderVisible, bool isVisible, bool isReadonly, bool isCollapsed, bool isCollapsable, int headerBackgroundColor, int headerFontColor, int contentBackgroundColor, float headerFontSize, global::Android.Graphics.Typeface headerFont, string headerText, global::Android.Views.View customHeader, int editorSpacing)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;IIZZZZZZIIIFLandroid/graphics/Typeface;Ljava/lang/String;Landroid/view/View;I)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			IntPtr native_groupName = JNIEnv.NewString (groupName);
			IntPtr native_headerText = JNIEnv.NewString (headerText);
			try {
				// 17 slots: one string, two ints, six booleans, three ints, a float, a Typeface, a
				// string, a View and an int, which matches the 17 entries of the signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [17];
				__args [0] = new JniArgumentValue (native_groupName);
				__args [1] = new JniArgumentValue (separatorColor);
				__args [2] = new JniArgumentValue (separatorThickness);
				__args [3] = new JniArgumentValue (isLastRowSeparatorVisible);
				__args [4] = new JniArgumentValue (isHeaderVisible);
				__args [5] = new JniArgumentValue (isVisible);
				__args [6] = new JniArgumentValue (isReadonly);
				__args [7] = new JniArgumentValue (isCollapsed);
				__args [8] = new JniArgumentValue (isCollapsable);
				__args [9] = new JniArgumentValue (headerBackgroundColor);
				__args [10] = new JniArgumentValue (headerFontColor);
				__args [11] = new JniArgumentValue (contentBackgroundColor);
				__args [12] = new JniArgumentValue (headerFontSize);
				__args [13] = new JniArgumentValue (headerFont == null ? IntPtr.Zero : ((global::Java.Lang.Object) headerFont).Handle);
				__args [14] = new JniArgumentValue (native_headerText);
				__args [15] = new JniArgumentValue (customHeader == null ? IntPtr.Zero : ((global::Java.Lang.Object) customHeader).Handle);
				// The spacing is an int passed through as given, with no unit conversion or limit
				// applied here.
				__args [16] = new JniArgumentValue (editorSpacing);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
			JNIEnv.DeleteLocalRef (native_groupName);
			JNIEnv.DeleteLocalRef (native_headerText);
			GC.KeepAlive (headerFont);
			// Both object wrappers stay reachable until the call ends. The two strings were freed
			// just above.
			GC.KeepAlive (customHeader);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isCollapsable' and count(parameter)=0]"
		public unsafe bool Collapsable {
			[Register ("isCollapsable", "()Z", "")]
			get {
				const string __id = "isCollapsable.()Z";
				// Nonvirtual: the Java method of this exact class runs even if the Java object is
				// of a subclass that overrides it. The value is read from Java on each access and
				// is not cached here.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setCollapsable", "(Z)V", "")]
			set {
				const string __id = "setCollapsable.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The setter packs the bool into one Z slot. The new value can be seen only by
				// asking Java again through the getter.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isCollapsed' and count(parameter)=0]"
		public unsafe bool Collapsed {
			[Register ("isCollapsed", "()Z", "")]
			get {
				const string __id = "isCollapsed.()Z";
				// Reads a Java flag separate from Collapsable.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setCollapsed", "(Z)V", "")]
			set {
				const string __id = "setCollapsed.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The setter does not check Collapsable before sending the value.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getContentBackgroundColor' and count(parameter)=0]"
		public unsafe int ContentBackgroundColor {
			[Register ("getContentBackgroundColor", "()I", "")]
			get {
				const string __id = "getContentBackgroundColor.()I";
				// Returns the Java int as is. Two reads can differ if Java code changed the value
				// in between.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setContentBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setContentBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getCustomHeader' and count(parameter)=0]"
		public unsafe global::Android.Views.View CustomHeader {
			[Register ("getCustomHeader", "()Landroid/view/View;", "")]
			get {
				const string __id = "getCustomHeader.()Landroid/view/View;";
				// The Java method returns a local reference.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetObject takes over that reference and returns the managed View wrapper for it.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setCustomHeader", "(Landroid/view/View;)V", "")]
			set {
				const string __id = "setCustomHeader.(Landroid/view/View;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value becomes IntPtr.Zero, so Java receives null for the header view.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the view wrapper alive until the Java call is done using its raw
					// handle.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getEditorSpacing' and count(parameter)=0]"
		public unsafe int EditorSpacing {
			[Register ("getEditorSpacing", "()I", "")]
			get {
				const string __id = "getEditorSpacing.()I";
				// Read fresh from Java each time, like every property here.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setEditorSpacing", "(I)V", "")]
			set {
				const string __id = "setEditorSpacing.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the spacing with no range check.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getGroupName' and count(parameter)=0]"
		public unsafe string GroupName {
			[Register ("getGroupName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getGroupName.()Ljava/lang/String;";
				// No setter exists, so from managed code the group name can be set only through a
				// constructor argument.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// GetString reads the Java string into a managed string and, with
				// TransferLocalRef, releases the local reference afterwards.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getHeaderBackgroundColor' and count(parameter)=0]"
		public unsafe int HeaderBackgroundColor {
			[Register ("getHeaderBackgroundColor", "()I", "")]
			get {
				const string __id = "getHeaderBackgroundColor.()I";
				// Read as a Java int with no conversion, so it matches exactly what the setter or
				// a constructor sent.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setHeaderBackgroundColor", "(I)V", "")]
			set {
				const string __id = "setHeaderBackgroundColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The setter uses the same one-slot int pattern as the other color properties.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getHeaderFont' and count(parameter)=0]"
		public unsafe global::Android.Graphics.Typeface HeaderFont {
			[Register ("getHeaderFont", "()Landroid/graphics/Typeface;", "")]
			get {
				const string __id = "getHeaderFont.()Landroid/graphics/Typeface;";
				// Local reference to a Java Typeface.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// It is wrapped and owned by the returned managed object.
				return global::Java.Lang.Object.GetObject<global::Android.Graphics.Typeface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHeaderFont", "(Landroid/graphics/Typeface;)V", "")]
			set {
				const string __id = "setHeaderFont.(Landroid/graphics/Typeface;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null font is passed as IntPtr.Zero, which Java receives as null.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the Typeface wrapper alive while its handle is in the slot.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getHeaderFontColor' and count(parameter)=0]"
		public unsafe int HeaderFontColor {
			[Register ("getHeaderFontColor", "()I", "")]
			get {
				const string __id = "getHeaderFontColor.()I";
				// Read as a plain Java int each time.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setHeaderFontColor", "(I)V", "")]
			set {
				const string __id = "setHeaderFontColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sent as a single int argument, with no check.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getHeaderFontSize' and count(parameter)=0]"
		public unsafe float HeaderFontSize {
			[Register ("getHeaderFontSize", "()F", "")]
			get {
				const string __id = "getHeaderFontSize.()F";
				// InvokeNonvirtualSingleMethod matches the F return code, so the Java float comes
				// back as a managed float.
				return _members.InstanceMethods.InvokeNonvirtualSingleMethod (__id, this, null);
			}
			[Register ("setHeaderFontSize", "(F)V", "")]
			set {
				const string __id = "setHeaderFontSize.(F)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends a float slot; the value is not clamped here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getHeaderText' and count(parameter)=0]"
		public unsafe string HeaderText {
			[Register ("getHeaderText", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getHeaderText.()Ljava/lang/String;";
				// Local reference to the Java string.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				// Turned into a managed string and released in the same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setHeaderText", "(Ljava/lang/String;)V", "")]
			set {
				const string __id = "setHeaderText.(Ljava/lang/String;)V";
				// The new text becomes a Java local string before the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Deletes that local string even if the setter call throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isHeaderVisible' and count(parameter)=0]"
		public unsafe bool HeaderVisible {
			[Register ("isHeaderVisible", "()Z", "")]
			get {
				const string __id = "isHeaderVisible.()Z";
				// Reads the header visibility flag from Java on each access.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setHeaderVisible", "(Z)V", "")]
			set {
				const string __id = "setHeaderVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sent as a single Java boolean.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isLastRowSeparatorVisible' and count(parameter)=0]"
		public unsafe bool LastRowSeparatorVisible {
			[Register ("isLastRowSeparatorVisible", "()Z", "")]
			get {
				const string __id = "isLastRowSeparatorVisible.()Z";
				// Boolean read from the Java object, with no cached copy on the managed side.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setLastRowSeparatorVisible", "(Z)V", "")]
			set {
				const string __id = "setLastRowSeparatorVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Passes the new flag with no dependence on any other property.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isReadonly' and count(parameter)=0]"
		public unsafe bool Readonly {
			[Register ("isReadonly", "()Z", "")]
			get {
				const string __id = "isReadonly.()Z";
				// Read from Java on each access, like the other flags.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setReadonly", "(Z)V", "")]
			set {
				const string __id = "setReadonly.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// The setter sends the flag only; this class itself does not use it to block any
				// of its own setters.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getSeparatorColor' and count(parameter)=0]"
		public unsafe int SeparatorColor {
			[Register ("getSeparatorColor", "()I", "")]
			get {
				const string __id = "getSeparatorColor.()I";
				// Int read from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setSeparatorColor", "(I)V", "")]
			set {
				const string __id = "setSeparatorColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the color value unchanged.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='getSeparatorThickness' and count(parameter)=0]"
		public unsafe int SeparatorThickness {
			[Register ("getSeparatorThickness", "()I", "")]
			get {
				const string __id = "getSeparatorThickness.()I";
				// Int read from the Java object.
				return _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
			}
			[Register ("setSeparatorThickness", "(I)V", "")]
			set {
				const string __id = "setSeparatorThickness.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the thickness unchanged; zero and negative values are not filtered here.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='isVisible' and count(parameter)=0]"
		public unsafe bool Visible {
			[Register ("isVisible", "()Z", "")]
			get {
				const string __id = "isVisible.()Z";
				// Reads the visibility flag; it is independent of HeaderVisible in this code.
				return _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, null);
			}
			[Register ("setVisible", "(Z)V", "")]
			set {
				const string __id = "setVisible.(Z)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				// Sends the flag as a Java boolean.
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='setContentPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setContentPadding", "(IIII)V", "")]
		public unsafe void SetContentPadding (int left, int top, int right, int bottom)
		{
			// Four ints in left, top, right, bottom order, matching the (IIII) signature. For
			// example, SetContentPadding(8, 4, 8, 4) fills slots 0 to 3 with 8, 4, 8, 4.
			const string __id = "setContentPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// No getter for padding exists in this class, so the values can be set but not read
			// back through it.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm.protocols']/class[@name='ExpanderInfo']/method[@name='setHeaderPadding' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("setHeaderPadding", "(IIII)V", "")]
		public unsafe void SetHeaderPadding (int left, int top, int right, int bottom)
		{
			// Same left, top, right, bottom order as SetContentPadding, but sent to a separate
			// Java method for the header.
			const string __id = "setHeaderPadding.(IIII)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			// The four values go to Java unchanged; swapping two arguments would still match the
			// signature, so the order is kept only by callers.
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
		}
	}
}
