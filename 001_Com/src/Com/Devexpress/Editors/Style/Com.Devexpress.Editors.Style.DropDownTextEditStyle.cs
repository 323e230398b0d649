/*
 * Binds a Java drop-down text-editor style class that extends TextEditStyle. It adds two int
 * properties, a float border thickness and a factory for a background drawable. It is not sealed:
 * ComboBoxEditStyle derives from it and reaches it through the protected wrap constructor. Calls
 * declared here go through this class's own static _members table, which a subclass never
 * replaces. So even on a ComboBoxEditStyle instance, these accessors call the methods as declared
 * on this Java class, non-virtually.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Java.Interop;

namespace Com.Devexpress.Editors.Style
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']"
	[global::Android.Runtime.Register ("com/devexpress/editors/style/DropDownTextEditStyle", DoNotGenerateAcw=true)]
	public class DropDownTextEditStyle : global::Com.Devexpress.Editors.Style.TextEditStyle {
		/// <summary>
		/// Table for this Java class; subclasses keep their own, and this one is private to the
		/// members below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/DropDownTextEditStyle", typeof (DropDownTextEditStyle));

		/// <summary>
		/// Hides TextEditStyle's class_ref. A subclass hides this one in turn, so each name yields
		/// its own class.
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
		/// Protected rather than internal so managed subclasses such as ComboBoxEditStyle can chain
		/// their wrap constructors to it.
		/// </summary>
		protected DropDownTextEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/constructor[@name='DropDownTextEditStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe DropDownTextEditStyle (int idealBoxHeight, int minVerticalBoxPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// For a subclass, the same zero-handle check runs here first. Since the subclass
			// passes IntPtr.Zero down the chain, only the most-derived public constructor actually
			// creates the Java object.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() below is the runtime type, so when a subclass calls this constructor the
			// Java object is created for that subclass's registered type.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (idealBoxHeight);
			__args [1] = new JniArgumentValue (minVerticalBoxPadding);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		/// <summary>
		/// Read-write int pair; each access crosses JNI, so reading it in a loop costs one Java
		/// call per read.
		/// </summary>
		public unsafe int DropDownBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='getDropDownBackgroundColor' and count(parameter)=0]"
			[Register ("getDropDownBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDropDownBackgroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='setDropDownBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownBackgroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownBackgroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Border counterpart of DropDownBackgroundColor, forwarded the same way.
		/// </summary>
		public unsafe int DropDownBorderColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='getDropDownBorderColor' and count(parameter)=0]"
			[Register ("getDropDownBorderColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDropDownBorderColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='setDropDownBorderColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDropDownBorderColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownBorderColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Unlike the int properties, the thickness is a float and uses the Single variant with "F"
		/// in its signatures. Assigning an int from C# widens it first, so 2 becomes 2.0f before
		/// the call.
		/// </summary>
		public unsafe float DropDownBorderThickness {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='getDropDownBorderThickness' and count(parameter)=0]"
			[Register ("getDropDownBorderThickness", "()F", "")]
			get {
				// Non-virtual float read. Whatever units Java uses come back unchanged, since
				// nothing is converted here.
				var __rm = _members.InstanceMethods.InvokeNonvirtualSingleMethod ("getDropDownBorderThickness.()F", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='setDropDownBorderThickness' and count(parameter)=1 and parameter[1][@type='float']]"
			[Register ("setDropDownBorderThickness", "(F)V", "")]
			set {
				// The float goes into one stack slot and is passed as a Java float.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDropDownBorderThickness.(F)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DropDownTextEditStyle']/method[@name='createDropDownBackgroundDrawable' and count(parameter)=0]"
		[Register ("createDropDownBackgroundDrawable", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable CreateDropDownBackgroundDrawable ()
		{
			// The returned local reference is taken over by GetObject through TransferLocalRef. A
			// null Drawable from Java becomes null here, so callers should check before using it.
			const string __id = "createDropDownBackgroundDrawable.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
