/*
 * Binds a Java date-editor style class that extends TextEditStyle directly, not the drop-down
 * style. It adds a two-int constructor and two icon int properties. Each accessor forwards one
 * non-virtual JNI call, keyed by "name.signature", through this class's static _members table,
 * while inherited members use TextEditStyle's table. A peer comes either from the public
 * constructor, which creates and binds a new Java object, or from the internal wrap constructor
 * the runtime uses for existing Java objects.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Java.Interop;

namespace Com.Devexpress.Editors.Style
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']"
	[global::Android.Runtime.Register ("com/devexpress/editors/style/DateEditStyle", DoNotGenerateAcw=true)]
	public sealed class DateEditStyle : global::Com.Devexpress.Editors.Style.TextEditStyle {
		/// <summary>
		/// Lookup table for this Java class only. Method IDs are cached after their first use.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/DateEditStyle", typeof (DateEditStyle));

		/// <summary>
		/// Hides TextEditStyle's class_ref so this name yields the date-style Java class handle.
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
		/// Runtime wrap constructor: binds an existing Java reference according to transfer,
		/// without calling any Java constructor.
		/// </summary>
		internal DateEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']/constructor[@name='DateEditStyle' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(II)V", "")]
		public unsafe DateEditStyle (int idealBoxHeight, int minVerticalBoxPadding) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound to Handle, which prevents
			// creating a second Java instance for one wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Two stack slots in "(II)V" order. StartCreateInstance creates the object, SetHandle
			// takes the local reference, and FinishCreateInstance then completes construction on
			// the bound instance.
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (idealBoxHeight);
			__args [1] = new JniArgumentValue (minVerticalBoxPadding);
			var __r = _members.InstanceMethods.StartCreateInstance ("(II)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(II)V", this, __args);
		}

		/// <summary>
		/// Read-write pair forwarded as two separate Java calls; the value is not kept in C#.
		/// </summary>
		public unsafe int DateIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']/method[@name='getDateIconColor' and count(parameter)=0]"
			[Register ("getDateIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDateIconColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']/method[@name='setDateIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDateIconColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDateIconColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Disabled-state counterpart of DateIconColor. It is a distinct Java pair, so setting one
		/// does not change the other from this side.
		/// </summary>
		public unsafe int DisabledDateIconColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']/method[@name='getDisabledDateIconColor' and count(parameter)=0]"
			[Register ("getDisabledDateIconColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledDateIconColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='DateEditStyle']/method[@name='setDisabledDateIconColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledDateIconColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledDateIconColor.(I)V", this, __args);
			}
		}

	}
}
