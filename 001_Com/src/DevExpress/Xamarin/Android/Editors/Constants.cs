/*
 * Exposes three static int-array fields of a Java class as read-only managed lists. The type is a
 * managed peer of that Java class. Each property reads its field through the shared `_members`
 * lookup on every access. It then converts the returned Java array into a managed `int[]`. Nothing
 * is cached between reads.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {

	[global::Android.Runtime.Register ("com/devexpress/editors/Constants", DoNotGenerateAcw=true)]
	public sealed partial class Constants : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table for the Java class registered on this type; every static field read and
		/// handle query below goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/Constants", typeof (Constants));

		/// <summary>
		/// Raw JNI handle of the bound Java class, for code that needs the class reference itself
		/// rather than an instance.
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
		/// Wraps an existing Java object; `transfer` says whether this peer takes over the given
		/// reference.
		/// </summary>
		internal Constants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("CHECKED_STATE")]
		public static global::System.Collections.Generic.IList<int> CheckedState {
			get {
				// The id is the Java field name, a dot, then its JNI type descriptor; `[I` is the
				// descriptor for an `int` array.
				const string __id = "CHECKED_STATE.[I";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// `TransferLocalRef` hands the local reference from the field read to the
				// conversion, so it is released after the array is turned into a managed `int[]`.
				return (int[]) JNIEnv.GetArray (__v.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}
		}

		[Register ("DEFAULT_STATE")]
		public static global::System.Collections.Generic.IList<int> DefaultState {
			get {
				// The same field-read-and-convert sequence as `CheckedState`, applied to another
				// field name.
				const string __id = "DEFAULT_STATE.[I";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return (int[]) JNIEnv.GetArray (__v.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}
		}

		[Register ("INDETERMINATE_STATE")]
		public static global::System.Collections.Generic.IList<int> IndeterminateState {
			get {
				// Same pattern again; only the field name in the id differs.
				const string __id = "INDETERMINATE_STATE.[I";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return (int[]) JNIEnv.GetArray (__v.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			}
		}
	}
}
