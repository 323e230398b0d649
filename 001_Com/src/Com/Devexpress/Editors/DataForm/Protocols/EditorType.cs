/*
 * Presents a Java enum of fourteen editor kinds, Checkbox through Time, as a sealed managed
 * wrapper whose static properties each read one Java static field. All lookups go through the
 * shared _members object, which binds this type to its Java class. A property read fetches the
 * constant as a local JNI reference and wraps it, and no value is cached on the managed side.
 * Values cannot be built from managed code, so every instance stands for one of the Java
 * constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/EditorType", DoNotGenerateAcw=true)]
	public sealed partial class EditorType : global::Java.Lang.Enum {
		/// <summary>
		/// Binds this type to its Java class by JNI name and caches member lookups; the name must
		/// match the Java class exactly or the first access throws.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/protocols/EditorType", typeof (EditorType));

		/// <summary>
		/// JNI class handle for this enum; new hides the inherited member so code that reads it
		/// gets this class rather than a base class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base Java.Lang.Object reads this to reach the class and member cache; returning
		/// another type's members would send calls to the wrong Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Class handle that the base type compares against when it chooses how to dispatch calls;
		/// it has to name the same class as _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass, taken from _members so the two cannot disagree.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java enum object; transfer states whether this wrapper takes ownership
		/// of the reference, and internal access keeps new values from being made in managed code.
		/// </summary>
		internal EditorType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("CHECKBOX")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Checkbox {
			get {
				// __id joins the Java field name, a dot and the field's JNI type signature in the
				// form L<class>;. Both halves must match the Java field, or the lookup fails when
				// the property is read.
				const string __id = "CHECKBOX.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				// GetObjectValue returns a JNI local reference to the enum constant held in that
				// static field.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef lets the wrapper take over that local reference. The constant
				// is one Java object, so values are best compared with Equals, which asks the Java
				// side.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CURRENCY")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Currency {
			get {
				const string __id = "CURRENCY.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("CUSTOM")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Custom {
			get {
				const string __id = "CUSTOM.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("DATE")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Date {
			get {
				const string __id = "DATE.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Inside this class the simple name DateTime binds to this property, so any code here
		/// meaning the System type must qualify it, as the global:: names do.
		/// </summary>
		[Register ("DATE_TIME")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType DateTime {
			get {
				const string __id = "DATE_TIME.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Each property works the same way and differs only in its Register name and the field
		/// name in __id; this class offers no list of its values, so each Java constant needs its
		/// own property.
		/// </summary>
		[Register ("MASK")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Mask {
			get {
				const string __id = "MASK.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("MULTILINE_TEXT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType MultilineText {
			get {
				const string __id = "MULTILINE_TEXT.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("NUMERIC")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Numeric {
			get {
				const string __id = "NUMERIC.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PASSWORD")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Password {
			get {
				const string __id = "PASSWORD.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PERCENT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Percent {
			get {
				const string __id = "PERCENT.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("PICKER")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Picker {
			get {
				const string __id = "PICKER.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("SWITCH")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Switch {
			get {
				const string __id = "SWITCH.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("TEXT")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Text {
			get {
				const string __id = "TEXT.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Reads TIME on every access; a caller that uses the value often may keep the returned
		/// wrapper instead of reading the field again.
		/// </summary>
		[Register ("TIME")]
		public static global::Com.Devexpress.Editors.DataForm.Protocols.EditorType Time {
			get {
				const string __id = "TIME.Lcom/devexpress/editors/dataForm/protocols/EditorType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.Protocols.EditorType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
