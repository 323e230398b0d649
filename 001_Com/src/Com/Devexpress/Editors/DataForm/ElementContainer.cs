/*
 * Wraps a Java object that holds two untyped values, an element and a container, so managed code
 * can build one, read the values back and ask Java for a copy built from two new values. Every
 * member goes through the shared _members table, which finds each Java method by name and JNI
 * signature and calls it nonvirtually on the wrapped instance. Arguments go to Java as fresh local
 * JNI references that finally blocks delete. Results come back as local references owned by the
 * new managed wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/ElementContainer", DoNotGenerateAcw=true)]
	[global::Java.Interop.JavaTypeParameters (new string [] {"TElement", "TContainer"})]
	public sealed class ElementContainer : global::Java.Lang.Object {

	// Returns the JNI class handle of the bound Java type, the same handle that ThresholdClass
	// returns.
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

		// Wraps an existing Java reference, and the transfer flag decides whether this wrapper
		// takes over that reference.
		internal ElementContainer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// There is one table per class, built from the JNI class name and the managed type. Every
		// call below looks its Java method up here, so the name must match the Java class exactly.
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/devexpress/editors/dataForm/ElementContainer", typeof (ElementContainer));

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Ljava/lang/Object;)V", "")]
		public unsafe ElementContainer (global::Java.Lang.Object element, global::Java.Lang.Object container) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor gets no handle, so a nonzero Handle here means a Java peer was
			// already attached while this object was being created. Returning early keeps a second
			// Java instance from being made.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument gets its own new local reference, which is zero for null so that Java
			// receives null, and the finally block releases both.
			var native_element = global::Android.Runtime.JNIEnv.ToLocalJniHandle (element);
			var native_container = global::Android.Runtime.JNIEnv.ToLocalJniHandle (container);
			try {
				// Holds exactly two arguments, in the order of the Java constructor signature:
				// element first, then container.
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_element);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_container);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", ((object) this).GetType (), __args);
				// The new object's local reference is bound to this wrapper between the start and
				// finish steps, and TransferLocalRef makes the wrapper its owner.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Ljava/lang/Object;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_element);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_container);
				// Keeps the managed arguments reachable until the Java call has finished, so their
				// handles stay valid while Java uses them.
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (container);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ElementContainer']/method[@name='component1' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component1", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Component1 ()
		{
			// Calls Java component1 with no arguments and wraps the reference it returns. A Java
			// null comes back as null, because the trailing ! only silences the nullable warning
			// and checks nothing.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component1.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ElementContainer']/method[@name='component2' and count(parameter)=0]"
		[global::Android.Runtime.Register ("component2", "()Ljava/lang/Object;", "")]
		public unsafe global::Java.Lang.Object Component2 ()
		{
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("component2.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ElementContainer']/method[@name='copy' and count(parameter)=2 and parameter[1][@type='java.lang.Object'] and parameter[2][@type='java.lang.Object']]"
		[global::Android.Runtime.Register ("copy", "(Ljava/lang/Object;Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/ElementContainer;", "")]
		public unsafe global::Com.Devexpress.Editors.DataForm.ElementContainer Copy (global::Java.Lang.Object element, global::Java.Lang.Object container)
		{
			// As in the constructor, each argument gets its own local reference, and the finally
			// block deletes it whether or not the call throws.
			var native_element = global::Android.Runtime.JNIEnv.ToLocalJniHandle (element);
			var native_container = global::Android.Runtime.JNIEnv.ToLocalJniHandle (container);
			try {
				var __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_element);
				__args [1] = new global::Java.Interop.JniArgumentValue (native_container);
				// Java's copy method builds the result from the two given values, and the
				// reference it returns is wrapped as an ElementContainer that owns it.
				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("copy.(Ljava/lang/Object;Ljava/lang/Object;)Lcom/devexpress/editors/dataForm/ElementContainer;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.DataForm.ElementContainer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_element);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_container);
				global::System.GC.KeepAlive (element);
				global::System.GC.KeepAlive (container);
			}
		}

		public unsafe global::Java.Lang.Object Container {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ElementContainer']/method[@name='getContainer' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getContainer", "()Ljava/lang/Object;", "")]
			get {
				// Each read asks Java for the current container and wraps the reference it
				// returns. Nothing is cached on the managed side.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getContainer.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::Java.Lang.Object Element {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='ElementContainer']/method[@name='getElement' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getElement", "()Ljava/lang/Object;", "")]
			get {
				// Follows the same path as Container, but calls getElement.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("getElement.()Ljava/lang/Object;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
