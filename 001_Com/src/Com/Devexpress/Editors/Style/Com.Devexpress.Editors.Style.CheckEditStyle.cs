/*
 * Wraps a Java check-box style object so C# code can use it as a managed peer. Each property and
 * method forwards exactly one JNI call to the Java method named in its Register attribute and
 * converts the result back. All calls go through the shared static _members table, are resolved by
 * a "name.signature" key, and run non-virtually on the Java object bound to Handle. A caller first
 * gets a peer, either from the public constructor or wrapped by the runtime. It may then adjust
 * the int properties through their setters and call the Create methods, each of which wraps
 * whatever Java object the Java side returns.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Content;
using Android.Content.Res;
using Java.Interop;

namespace Com.Devexpress.Editors.Style
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']"
	[global::Android.Runtime.Register ("com/devexpress/editors/style/CheckEditStyle", DoNotGenerateAcw=true)]
	public sealed class CheckEditStyle : global::Java.Lang.Object {
		/// <summary>
		/// Per-class JNI lookup table bound to the Java class named in the Register attribute. It
		/// caches method and constructor IDs, so each "name.signature" key below is resolved on
		/// first use and reused afterwards.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/style/CheckEditStyle", typeof (CheckEditStyle));

		/// <summary>
		/// Raw JNI class handle of the peer type, read from _members. The reference stays owned by
		/// _members, so callers must not release it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's lookup table to Java.Lang.Object, so base-class calls routed through
		/// JniPeerMembers resolve against this Java class rather than java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class handle this binding corresponds to. The runtime pairs it with
		/// ThresholdType to tell a plain instance apart from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type recorded in _members, which is CheckEditStyle itself.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object instead of creating one. The runtime uses it when a Java
		/// reference of this type crosses into C#, and transfer says whether the wrapper takes over
		/// that reference.
		/// </summary>
		internal CheckEditStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/constructor[@name='CheckEditStyle' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe CheckEditStyle (global::Android.Content.Context context) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object is already bound to this wrapper (for example
			// when the peer is activated from Java), so a second Java instance must not be
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One JNI argument slot on the stack for the Context. A null context is passed as
				// a zero handle, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// StartCreateInstance creates the Java object through the
				// "(Landroid/content/Context;)V" constructor. SetHandle binds it to this wrapper
				// and takes over the local reference. FinishCreateInstance must come after
				// SetHandle because it works on this bound instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the managed Context reachable until the JNI calls return, so its finalizer
				// cannot release the Java reference that __args still points at.
				global::System.GC.KeepAlive (context);
			}
		}

		/// <summary>
		/// Only a getter is bound, so C# can read this value but not assign it. A packed ARGB
		/// literal such as 0xFF00FF00 does not fit int as written; unchecked((int)0xFF00FF00) gives
		/// -16711936, the signed form an int property like this carries.
		/// </summary>
		public unsafe int ActualCheckedPressedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getActualCheckedPressedBackgroundColor' and count(parameter)=0]"
			[Register ("getActualCheckedPressedBackgroundColor", "()I", "")]
			get {
				// Calls the Java getter non-virtually, so the implementation declared on this Java
				// class runs even if a Java subclass overrides it. The int is returned unchanged.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getActualCheckedPressedBackgroundColor.()I", this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Also getter-only. Every access asks Java again and nothing is cached on the C# side, so
		/// two reads can differ if Java state changed in between.
		/// </summary>
		public unsafe int ActualFocusedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getActualFocusedBackgroundColor' and count(parameter)=0]"
			[Register ("getActualFocusedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getActualFocusedBackgroundColor.()I", this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Getter-only; see PressedBackgroundColor below for the settable property of the same
		/// family.
		/// </summary>
		public unsafe int ActualPressedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getActualPressedBackgroundColor' and count(parameter)=0]"
			[Register ("getActualPressedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getActualPressedBackgroundColor.()I", this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Read-write pair. The getter and setter map to separate Java methods, so a value read
		/// right after a set is whatever the Java getter returns, not necessarily the C# argument.
		/// </summary>
		public unsafe int BackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getBackgroundColor' and count(parameter)=0]"
			[Register ("getBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getBackgroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setBackgroundColor", "(I)V", "")]
			set {
				// The setter passes its int through one stack slot. The pointer is only valid for
				// this call and is never stored.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setBackgroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Same get/set shape as BackgroundColor. Each accessor has its own lookup key, so a wrong
		/// name or signature in one string fails only that accessor, when it is first called.
		/// </summary>
		public unsafe int CheckedForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getCheckedForegroundColor' and count(parameter)=0]"
			[Register ("getCheckedForegroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckedForegroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setCheckedForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCheckedForegroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckedForegroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Settable counterpart of the getter-only ActualCheckedPressedBackgroundColor. They are
		/// distinct Java methods, and this code does nothing to tie their values together.
		/// </summary>
		public unsafe int CheckedPressedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getCheckedPressedBackgroundColor' and count(parameter)=0]"
			[Register ("getCheckedPressedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getCheckedPressedBackgroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setCheckedPressedBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setCheckedPressedBackgroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setCheckedPressedBackgroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Disabled-state values are separate Java properties. Setting BackgroundColor from C# does
		/// not touch this one, since each accessor forwards only its own call.
		/// </summary>
		public unsafe int DisabledBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getDisabledBackgroundColor' and count(parameter)=0]"
			[Register ("getDisabledBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledBackgroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setDisabledBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledBackgroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledBackgroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Disabled value for the checked foreground, paired with CheckedForegroundColor; it is a
		/// separate Java getter/setter pair.
		/// </summary>
		public unsafe int DisabledCheckedForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getDisabledCheckedForegroundColor' and count(parameter)=0]"
			[Register ("getDisabledCheckedForegroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledCheckedForegroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setDisabledCheckedForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledCheckedForegroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledCheckedForegroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Disabled counterpart of ForegroundColor, forwarded the same way.
		/// </summary>
		public unsafe int DisabledForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getDisabledForegroundColor' and count(parameter)=0]"
			[Register ("getDisabledForegroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledForegroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setDisabledForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledForegroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledForegroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Disabled counterpart of LabelColor, forwarded the same way.
		/// </summary>
		public unsafe int DisabledLabelColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getDisabledLabelColor' and count(parameter)=0]"
			[Register ("getDisabledLabelColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getDisabledLabelColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setDisabledLabelColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setDisabledLabelColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setDisabledLabelColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Normal-state foreground; the checked and disabled variants above are separate
		/// properties.
		/// </summary>
		public unsafe int ForegroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getForegroundColor' and count(parameter)=0]"
			[Register ("getForegroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getForegroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setForegroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setForegroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setForegroundColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Label value; the label tint is obtained separately through CreateLabelTint.
		/// </summary>
		public unsafe int LabelColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getLabelColor' and count(parameter)=0]"
			[Register ("getLabelColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getLabelColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setLabelColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setLabelColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setLabelColor.(I)V", this, __args);
			}
		}

		/// <summary>
		/// Settable; ActualPressedBackgroundColor above is its getter-only counterpart.
		/// </summary>
		public unsafe int PressedBackgroundColor {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='getPressedBackgroundColor' and count(parameter)=0]"
			[Register ("getPressedBackgroundColor", "()I", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getPressedBackgroundColor.()I", this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='setPressedBackgroundColor' and count(parameter)=1 and parameter[1][@type='int']]"
			[Register ("setPressedBackgroundColor", "(I)V", "")]
			set {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod ("setPressedBackgroundColor.(I)V", this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='createCheckBoxBackground' and count(parameter)=0]"
		[Register ("createCheckBoxBackground", "()Landroid/graphics/drawable/Drawable;", "")]
		public unsafe global::Android.Graphics.Drawables.Drawable CreateCheckBoxBackground ()
		{
			// The Java call returns a local reference. GetObject with TransferLocalRef wraps it
			// and takes over that local, so the caller does not release it; a zero handle from
			// Java yields null.
			const string __id = "createCheckBoxBackground.()Landroid/graphics/drawable/Drawable;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='createCheckBoxTint' and count(parameter)=0]"
		[Register ("createCheckBoxTint", "()Landroid/content/res/ColorStateList;", "")]
		public unsafe global::Android.Content.Res.ColorStateList CreateCheckBoxTint ()
		{
			// Same pattern typed as ColorStateList. GetObject finds or creates the managed wrapper
			// for the returned Java object.
			const string __id = "createCheckBoxTint.()Landroid/content/res/ColorStateList;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='createLabelTint' and count(parameter)=0]"
		[Register ("createLabelTint", "()Landroid/content/res/ColorStateList;", "")]
		public unsafe global::Android.Content.Res.ColorStateList CreateLabelTint ()
		{
			// Same shape as CreateCheckBoxTint but keyed to the Java createLabelTint method. The
			// result is fetched from Java on each call and not cached here.
			const string __id = "createLabelTint.()Landroid/content/res/ColorStateList;";
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Android.Content.Res.ColorStateList> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.style']/class[@name='CheckEditStyle']/method[@name='resetToDefaults' and count(parameter)=0]"
		[Register ("resetToDefaults", "()V", "")]
		public unsafe void ResetToDefaults ()
		{
			// A single void call with no arguments. The class holds no per-instance managed state,
			// so there is nothing on the C# side to clear; read the properties again afterwards to
			// see the Java values.
			const string __id = "resetToDefaults.()V";
			_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
		}

	}
}
