/*
 * Exposes a Java password-editor style object to managed code through JNI. Every member goes
 * through the shared static _members table, which is keyed on the Java class path and this managed
 * type. The public constructor creates a new Java object from two ints, while the internal one
 * wraps a Java reference that already exists. Both int properties forward get and set to the
 * matching Java getter and setter, so the values live on the Java side and nothing is cached in
 * managed fields.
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

	// Metadata.xml XPath class reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']
	[global::Android.Runtime.Register ("com/devexpress/editors/style/NumericEditStyle", DoNotGenerateAcw=true)]
	public sealed class NumericEditStyle : global::Com.Devexpress.Editors.Style.TextEditStyle {
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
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

		internal NumericEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/NumericEditStyle", typeof (NumericEditStyle));

		// Metadata.xml XPath constructor reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']/constructor[@name="NumericEditStyle" and count(parameter)=2 and parameter[1][@type="int"] and parameter[2][@type="int"]]
		[Register (".ctor", "(II)V", "")]
		public unsafe NumericEditStyle (int idealBoxHeight, int minVerticalBoxPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(II)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (idealBoxHeight);
			__args [1] = new JniArgumentValue (minVerticalBoxPadding);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']/method[@name="getDisabledDownIconColor" and count(parameter)=0]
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

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']/method[@name="getDisabledUpIconColor" and count(parameter)=0]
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

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']/method[@name="getDownIconColor" and count(parameter)=0]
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

		// Metadata.xml XPath method reference: /api/package[@name='com.devexpress.editors.style']/class[@name='NumericEditStyle']/method[@name="getUpIconColor" and count(parameter)=0]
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

	}
}
