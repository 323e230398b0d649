/*
 * Binds a Java combo-box style class that extends DropDownTextEditStyle, adding a two-int
 * constructor and two icon int properties. All other members, including the drop-down background,
 * border color and border thickness, are inherited. Members declared here forward non-virtual JNI
 * calls through this class's own static _members table, while inherited members keep using the
 * base class's table. Construction follows the same pattern as the base: start creating the Java
 * object, bind the handle, then finish.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Java.Interop;

namespace Com.Devexpress.Editors.Style
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']"
	[global::Android.Runtime.Register ("com/devexpress/editors/style/ComboBoxEditStyle", DoNotGenerateAcw=true)]
	public sealed class ComboBoxEditStyle : global::Com.Devexpress.Editors.Style.DropDownTextEditStyle {
		/// <summary>
		/// Separate table from the base class's private _members, so calls declared here and calls
		/// declared in DropDownTextEditStyle resolve against different Java classes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/ComboBoxEditStyle", typeof (ComboBoxEditStyle));

		/// <summary>
		/// Declared with new to hide the base class_ref, so code naming ComboBoxEditStyle.class_ref
		/// gets this Java class rather than the drop-down one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wrap constructor used by the runtime. It chains to the protected base wrap constructor,
		/// so no new Java object is made.
		/// </summary>
		internal ComboBoxEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']/constructor[@name='ComboBoxEditStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe ComboBoxEditStyle (int idealBoxHeight, int minVerticalBoxPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base chain received IntPtr.Zero, so Handle is normally zero here. A non-zero
			// value means a Java object is already bound, and creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Both ints fill two stack slots in the order of the "(II)V" signature. Swapping
			// idealBoxHeight and minVerticalBoxPadding would still compile and call Java, but with
			// the values reversed.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (idealBoxHeight);
			__args [1] = new JniArgumentValue (minVerticalBoxPadding);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		/// <summary>
		/// Disabled-state variant of DropDownIconColor; each is its own Java getter/setter pair,
		/// with no coupling in C#.
		/// </summary>
		public unsafe int DisabledDropDownIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']/method[@name='getDisabledDropDownIconColor' and count(parameter)=0]"
			[Register ("getDisabledDropDownIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledDropDownIconColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']/method[@name='setDisabledDropDownIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledDropDownIconColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledDropDownIconColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Normal-state icon value, forwarded through this class's table. The base class's setters
		/// are never involved.
		/// </summary>
		public unsafe int DropDownIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']/method[@name='getDropDownIconColor' and count(parameter)=0]"
			[Register ("getDropDownIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDropDownIconColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='ComboBoxEditStyle']/method[@name='setDropDownIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownIconColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownIconColor.(I)V", this, __args);
			}
		}

	}
}
