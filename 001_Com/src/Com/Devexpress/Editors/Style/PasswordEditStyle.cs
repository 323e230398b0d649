/*
 * Exposes a Java numeric-editor style object to managed code through JNI, sharing one static
 * _members table for all calls. The public constructor creates the Java object from two ints,
 * while the internal one wraps a reference that already exists. The four int properties each
 * forward get and set to the Java getter and setter of the same name, so every read returns the
 * value currently held on the Java side.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using Android.Runtime;
using Java.Interop;

#nullable enable

namespace Com.Devexpress.Editors.Style
{

	// Metadata.xml XPath class reference: /api/package[@name='com.devexpress.editors.style']/class[@name='PasswordEditStyle']
	[global::Android.Runtime.Register ("com/devexpress/editors/style/PasswordEditStyle", DoNotGenerateAcw=true)]
	public sealed class PasswordEditStyle : global::Com.Devexpress.Editors.Style.TextEditStyle {
		/// <summary>
		/// Raw JNI class handle for the bound Java class, resolved through _members; ThresholdClass
		/// returns the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base type this class's member table, so inherited JNI calls resolve
			// against this Java class and not against the parent style class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support EditorBrowsableAttribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Some targets don't support EditorBrowsableAttribute")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer states whether this wrapper takes ownership
		/// of that reference.
		/// </summary>
		internal PasswordEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Caches JNI class and method lookups; the constructor and every accessor below look up
		/// their target by signature string here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/PasswordEditStyle", typeof (PasswordEditStyle));

		// Metadata.xml XPath constructor reference: /api/package[@name='com.devexpress.editors.style']/class[@name='PasswordEditStyle']/constructor[@name="PasswordEditStyle" and count(parameter)=2 and parameter[1][@type="int"] and parameter[2][@type="int"]]
		[Register (".ctor", "(II)V", "")]
		public unsafe PasswordEditStyle (int idealBoxHeight, int minVerticalBoxPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call attached no Java object, so a nonzero handle means one is already
			// attached and a second must not be created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			// Stack-allocated arguments for the (II)V signature, in order: ideal box height first,
			// then minimum vertical padding.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (idealBoxHeight);
			__args [1] = new JniArgumentValue (minVerticalBoxPadding);
			// Creates the Java object for this wrapper's runtime type; the handle has to be stored
			// before FinishCreateInstance, which runs the Java constructor against this instance.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			// Takes over the local reference returned by JNI, so from here on the wrapper owns the
			// new Java object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='PasswordEditStyle']/method[@name="getDisabledPasswordIconColor" and count(parameter)=0]
		public unsafe int DisabledPasswordIconColor {
			[Register ("getDisabledPasswordIconColor", "()I", "")]
			get {
				const string __id = "getDisabledPasswordIconColor.()I";
				// Calls the Java getter nonvirtually and returns its int unchanged; nothing is
				// converted or cached in managed code.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setDisabledPasswordIconColor", "(I)V", "")]
			set {
				const string __id = "setDisabledPasswordIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Packs the value into a one-element argument array for the (I)V setter; the Java
				// side keeps it, so a later get reads it back from Java.
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='PasswordEditStyle']/method[@name="getPasswordIconColor" and count(parameter)=0]
		public unsafe int PasswordIconColor {
			[Register ("getPasswordIconColor", "()I", "")]
			get {
				const string __id = "getPasswordIconColor.()I";
				// Reads straight from the Java getter on every access, with the same pattern as
				// DisabledPasswordIconColor.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
			[Register ("setPasswordIconColor", "(I)V", "")]
			set {
				const string __id = "setPasswordIconColor.(I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

	}
}
