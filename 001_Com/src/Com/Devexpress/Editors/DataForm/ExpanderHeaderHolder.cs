/*
 * Gives managed code access to a Java object that holds header parts: a custom header View, a
 * default header row element, a click listener and a TextView, each readable and writable. It also
 * has three methods that pass an ExpanderInfo settings object to Java. Every property access and
 * call is forwarded nonvirtually through the shared _members table under a key made of the name
 * and JNI signature, so no state is kept on the managed side. Setters and settings methods pass
 * the argument's own handle, or zero for null, and keep the argument alive until Java returns. The
 * nested Companion class wraps a separate Java object that gives a default expand/collapse icon
 * Drawable for a Context.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderHeaderHolder", DoNotGenerateAcw=true)]
	public sealed class ExpanderHeaderHolder : global::Java.Lang.Object {

		/// <summary>
		/// Returns the same class handle as ThresholdClass, taken from the _members table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns the shared member table. It is hidden from the debugger and marked as advanced
		/// for editor listings.
		/// </summary>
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
		/// This is the only constructor and it is internal, so instances come from wrapping an
		/// existing Java reference, for example through GetObject in a getter.
		/// </summary>
		internal ExpanderHeaderHolder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The table is keyed by the JNI class name, and every __id below is looked up in it. A
		/// name or signature that doesn't match the Java class fails when that member is called,
		/// not when the class loads.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/ExpanderHeaderHolder", typeof (ExpanderHeaderHolder));

		public unsafe global::Android.Views.View CustomHeader {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='getCustomHeader' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCustomHeader", "()Landroid/view/View;", "")]
			get {
				// Reads the View from Java on each access, and TransferLocalRef hands the returned
				// local reference to the wrapper. A Java null still comes back as null despite the
				// !.
				return global::Java.Lang.Object.GetObject<global::Android.Views.View> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getCustomHeader.()Landroid/view/View;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='setCustomHeader' and count(parameter)=1 and parameter[1][@type='android.view.View']]"
			[global::Android.Runtime.Register ("setCustomHeader", "(Landroid/view/View;)V", "")]
			set {
				// The key is the Java method name, a dot, then its JNI signature, and it must
				// match the Java declaration exactly.
				const string __id = "setCustomHeader.(Landroid/view/View;)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// Unlike ElementContainer, this makes no new local reference: the value's own
					// handle is passed, or zero for null so that Java receives null. For that
					// reason the value must stay alive until the call ends.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Without this, the value could be collected during the call and its handle
					// freed while Java is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Follows the same pattern as CustomHeader: the getter wraps Java's current default header
		/// row and the setter passes the element's handle or a Java null.
		/// </summary>
		public unsafe global::Com.Devexpress.Editors.Layout.EditorContentElement DefaultHeaderRow {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='getDefaultHeaderRow' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getDefaultHeaderRow", "()Lcom/devexpress/editors/layout/EditorContentElement;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.EditorContentElement> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getDefaultHeaderRow.()Lcom/devexpress/editors/layout/EditorContentElement;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='setDefaultHeaderRow' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.EditorContentElement']]"
			[global::Android.Runtime.Register ("setDefaultHeaderRow", "(Lcom/devexpress/editors/layout/EditorContentElement;)V", "")]
			set {
				const string __id = "setDefaultHeaderRow.(Lcom/devexpress/editors/layout/EditorContentElement;)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		public unsafe global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListener Listener {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='getListener' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getListener", "()Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;", "")]
			get {
				// Resolves the returned reference to an IExpanderHeaderClickListener wrapper, read
				// fresh from Java on each access.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListener> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getListener.()Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='setListener' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.ExpanderHeaderClickListener']]"
			[global::Android.Runtime.Register ("setListener", "(Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V", "")]
			set {
				const string __id = "setListener.(Lcom/devexpress/editors/dataForm/ExpanderHeaderClickListener;)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// The cast throws InvalidCastException when the listener is not a
					// Java.Lang.Object, so a plain managed class that only implements the
					// interface cannot be passed here.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Text here is a TextView widget, not a string: the getter returns Java's current view and
		/// the setter replaces it.
		/// </summary>
		public unsafe global::Android.Widget.TextView Text {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='getText' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getText", "()Landroid/widget/TextView;", "")]
			get {
				return global::Java.Lang.Object.GetObject<global::Android.Widget.TextView> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getText.()Landroid/widget/TextView;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='setText' and count(parameter)=1 and parameter[1][@type='android.widget.TextView']]"
			[global::Android.Runtime.Register ("setText", "(Landroid/widget/TextView;)V", "")]
			set {
				const string __id = "setText.(Landroid/widget/TextView;)V";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='applySettings' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.ExpanderInfo']]"
		[global::Android.Runtime.Register ("applySettings", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
		public unsafe void ApplySettings (global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo settings)
		{
			// Forwards settings to Java's applySettings, and a null settings value is sent as a
			// Java null instead of being rejected here.
			const string __id = "applySettings.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='applySettingsToCustomHeader' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.ExpanderInfo']]"
		[global::Android.Runtime.Register ("applySettingsToCustomHeader", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
		public unsafe void ApplySettingsToCustomHeader (global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo settings)
		{
			// Handles its argument exactly as ApplySettings does and differs only in the Java
			// method it calls, applySettingsToCustomHeader.
			const string __id = "applySettingsToCustomHeader.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/method[@name='applySettingsToDefaultHeader' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.dataForm.protocols.ExpanderInfo']]"
		[global::Android.Runtime.Register ("applySettingsToDefaultHeader", "(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V", "")]
		public unsafe void ApplySettingsToDefaultHeader (global::Com.Devexpress.Editors.DataForm.Protocols.ExpanderInfo settings)
		{
			// Targets applySettingsToDefaultHeader with the same argument handling as the other
			// two settings methods.
			const string __id = "applySettingsToDefaultHeader.(Lcom/devexpress/editors/dataForm/protocols/ExpanderInfo;)V";
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue ((settings == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) settings).Handle);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (settings);
			}
		}

		/// <summary>
		/// Returns a new IExpanderHeaderClickListenerImplementor built with this holder as its
		/// constructor argument, so each call makes a separate instance.
		/// </summary>
		global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerImplementor __CreateIExpanderHeaderClickListenerImplementor ()
		{
			return new global::Com.Devexpress.Editors.DataForm.IExpanderHeaderClickListenerImplementor (this);
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/class[@name='ExpanderHeaderHolder.Companion']"
		[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ExpanderHeaderHolder$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Comes from the nested class's own _members table, not the outer one, because it is a
			/// separate Java class whose JNI name joins the two names with $.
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
			/// As in the outer class, only an internal constructor exists, and it wraps an existing
			/// Java reference.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The JNI name ExpanderHeaderHolder$Companion selects the nested Java class. Using the
			/// outer name would look methods up on the wrong class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/ExpanderHeaderHolder$Companion", typeof (ExpanderHeaderHolder.Companion));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ExpanderHeaderHolder']/class[@name='ExpanderHeaderHolder.Companion']/method[@name='getDefaultExpandCollapseIcon' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
			[global::Android.Runtime.Register ("getDefaultExpandCollapseIcon", "(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;", "")]
			public unsafe global::Android.Graphics.Drawables.Drawable GetDefaultExpandCollapseIcon (global::Android.Content.Context context)
			{
				// This is an instance method on the Companion object, so a Companion wrapper is
				// needed to call it. The Context's handle is passed directly, or zero for null.
				const string __id = "getDefaultExpandCollapseIcon.(Landroid/content/Context;)Landroid/graphics/drawable/Drawable;";
				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue ((context == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					// There is no ! here, so a Java null icon comes back as null and callers must
					// allow for it.
					return global::Java.Lang.Object.GetObject<global::Android.Graphics.Drawables.Drawable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Keeps the Context reachable until the Java call returns, so its handle stays
					// valid during the call.
					global::System.GC.KeepAlive (context);
				}
			}

		}
	}
}
