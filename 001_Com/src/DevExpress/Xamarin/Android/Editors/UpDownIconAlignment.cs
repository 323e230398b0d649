/*
 * Binds a Java enum class with three constants, Both, Start and End, to a sealed managed wrapper.
 * Each constant property reads the Java static field on every access and wraps the reference it
 * gets back. ValueOf and Values call the Java enum's static methods. All JNI access goes through
 * one shared JniPeerMembers instance, _members, which also supplies the class handle and types
 * that the base class needs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	/// <summary>
	///  An enumeration for specifying up and down icons alignment.
	/// </summary>
	[global::Android.Runtime.Register ("com/devexpress/editors/UpDownIconAlignment", DoNotGenerateAcw=true)]
	public sealed class UpDownIconAlignment : global::Java.Lang.Enum {

		[Register ("BOTH")]
		public static DevExpress.Xamarin.Android.Editors.UpDownIconAlignment Both {
			get {
				// The lookup key joins the field name and its type descriptor. The result is a
				// local reference that GetObject takes over through TransferLocalRef, so it is not
				// released here.
				var __v = _members.StaticFields.GetObjectValue ("BOTH.Lcom/devexpress/editors/UpDownIconAlignment;");
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the raw JNI class handle held by _members; it is internal, so only this assembly
		/// sees it.
		/// </summary>
		internal static IntPtr class_ref { get { return _members.JniPeerType.PeerReference.Handle; } }

		/// <summary>
		/// Gives the Java.Lang.Object base the shared _members table for this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class the Java class handle and the
		/// managed type that this binding corresponds to.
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
		/// Wrapping constructor: takes an existing JNI reference and an ownership mode that says
		/// whether the new wrapper takes over that reference.
		/// </summary>
		internal UpDownIconAlignment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		[Register ("START")]
		public static DevExpress.Xamarin.Android.Editors.UpDownIconAlignment Start {
			get {
				var __v = _members.StaticFields.GetObjectValue ("START.Lcom/devexpress/editors/UpDownIconAlignment;");
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("END")]
		public static DevExpress.Xamarin.Android.Editors.UpDownIconAlignment End {
			get {
				var __v = _members.StaticFields.GetObjectValue ("END.Lcom/devexpress/editors/UpDownIconAlignment;");
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='UpDownIconAlignment']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/devexpress/editors/UpDownIconAlignment;", "")]
		public static unsafe DevExpress.Xamarin.Android.Editors.UpDownIconAlignment ValueOf (string p0)
		{
			// Creates a new JNI local reference for the managed string; the finally block deletes
			// it even if valueOf throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// The one-element argument array lives on the stack for this single call, so
				// nothing needs freeing afterwards; this is why the method is unsafe.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf matches the exact constant name, such as "START", and throws
				// IllegalArgumentException for any other string.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/devexpress/editors/UpDownIconAlignment;", __args);
				return global::Java.Lang.Object.GetObject<DevExpress.Xamarin.Android.Editors.UpDownIconAlignment> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors']/class[@name='UpDownIconAlignment']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/devexpress/editors/UpDownIconAlignment;", "")]
		public static unsafe DevExpress.Xamarin.Android.Editors.UpDownIconAlignment[] Values ()
		{
			// Calls the static values() method and converts the returned Java array, whose local
			// reference is transferred, into a managed array of wrappers. Java's values() returns
			// a new array on each call.
			return (DevExpress.Xamarin.Android.Editors.UpDownIconAlignment[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/devexpress/editors/UpDownIconAlignment;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (DevExpress.Xamarin.Android.Editors.UpDownIconAlignment));
		}

		/// <summary>
		/// Shared by every member above, it pairs the Java class name
		/// com/devexpress/editors/UpDownIconAlignment with this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/UpDownIconAlignment", typeof (DevExpress.Xamarin.Android.Editors.UpDownIconAlignment));
	}
}
