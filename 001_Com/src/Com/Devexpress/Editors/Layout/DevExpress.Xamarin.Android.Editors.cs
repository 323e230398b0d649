/*
 * Wraps a Java layout-element class as a sealed managed peer so C# code can read and write its
 * minimum editor width, parent element and single-line flag through JNI. Each accessor hands a JNI
 * "name.signature" string to the shared static _members table, which looks up the Java method and
 * calls it non-virtually on the wrapped Java instance. The binding layer creates instances only
 * through the internal handle-taking constructor.
 */
using System;

namespace Com.Devexpress.Editors.Layout {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='EditorContentElement']"
	[global::Android.Runtime.Register ("com/devexpress/editors/layout/EditorContentElement", DoNotGenerateAcw=true)]
	public sealed class EditorContentElement : global::Com.Devexpress.Editors.Layout.LayoutElement {

		/// <summary>
		/// Hides the base class's class_ref with `new`, so code that uses this type gets the handle
		/// of this Java class rather than the parent's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this type's own table makes member lookups made through the base class
			// resolve against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, reports this class's Java handle and managed type from
			// _members to the base binding code.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer tells the wrapper how to treat the incoming JNI
		/// reference.
		/// </summary>
		internal EditorContentElement (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='EditorContentElement']/method[@name='getMinEditorWidth' and count(parameter)=0]"
		public unsafe int MinEditorWidth {
			[global::Android.Runtime.Register ("getMinEditorWidth", "()I", "")]
			get {
				unsafe {
					// "()I" is a Java method with no arguments returning int; the null argument
					// pointer matches the empty parameter list.
					var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method ("getMinEditorWidth.()I", this, null);
					return __rm;
				}
			}

			[global::Android.Runtime.Register ("setMinEditorWidth", "(I)V", "")]
			set {
				const string __id = "setMinEditorWidth.(I)V";

				// A one-slot argument buffer on the stack, valid only for the duration of this
				// call.
				var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='EditorContentElement']/method[@name='getParent' and count(parameter)=0]"
		public unsafe global::Com.Devexpress.Editors.Layout.ILayoutElement Parent {
			[global::Android.Runtime.Register ("getParent", "()Lcom/devexpress/editors/layout/ILayoutElement;", "")]
			get {
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getParent.()Lcom/devexpress/editors/layout/ILayoutElement;", this, null);
				// TransferLocalRef passes the local reference returned by the call to GetObject,
				// which wraps it as ILayoutElement.
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}

			[global::Android.Runtime.Register ("setParent", "(Lcom/devexpress/editors/layout/ILayoutElement;)V", "")]
			set {
				const string __id = "setParent.(Lcom/devexpress/editors/layout/ILayoutElement;)V";

				try {
					var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
					// A null value is sent as a zero handle, which is Java null; any other value
					// is cast to Java.Lang.Object, so a non-null value of another type throws
					// InvalidCastException here.
					__args [0] = new global::Java.Interop.JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the managed wrapper reachable until the Java call returns, so its
					// handle stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.layout']/class[@name='EditorContentElement']/method[@name='getSingleLineMode' and count(parameter)=0]"
		public unsafe bool SingleLineMode {
			[global::Android.Runtime.Register ("getSingleLineMode", "()Z", "")]
			get {
				unsafe {
					// "()Z" returns a Java boolean, surfaced as a C# bool.
					var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("getSingleLineMode.()Z", this, null);
					return __rm;
				}
			}

			[global::Android.Runtime.Register ("setSingleLineMode", "(Z)V", "")]
			set {
				const string __id = "setSingleLineMode.(Z)V";

				var __args = stackalloc global::Java.Interop.JniArgumentValue[1];
				__args [0] = new global::Java.Interop.JniArgumentValue (value);
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Keyed by the JNI class name and shared by all instances.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/devexpress/editors/layout/EditorContentElement", typeof (EditorContentElement));
	}
}
