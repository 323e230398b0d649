/*
 * Wraps a sealed Java layout manager so managed code can create one around a single layout element
 * and drive it through measure, layout and dirty-marking calls. Each member forwards through the
 * shared static `_members` table, which resolves the Java class and caches method IDs keyed by JNI
 * signature strings. The usual sequence is construct, then `Measure`, then `Layout`, then read
 * `Width` and `Height`; the Java side keeps any state between these calls. Object arguments go
 * across as JNI handles, and null goes across as a Java null.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Devexpress.Editors.DataForm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']"
	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/BaseLayoutManager", DoNotGenerateAcw=true)]
	public sealed class BaseLayoutManager : global::Java.Lang.Object, global::Com.Devexpress.Editors.Layout.ILayoutManager {
		/// <summary>
		/// Hides the inherited `class_ref` so that code using this type gets the JNI class handle
		/// of this Java class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The base `Java.Lang.Object` uses this table to look up fields and methods, so it must
		/// return this class's `_members` and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports this class's JNI handle as the threshold class that the runtime compares against
		/// the actual Java class of the instance.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of `ThresholdClass`, resolved from the same `_members` table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java instance; `transfer` decides whether the
		/// passed reference is adopted, duplicated or left untouched.
		/// </summary>
		internal BaseLayoutManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Static, so the class lookup and method-ID cache are shared by every instance; the string
		/// must match the Java class name exactly or the lookup fails.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/devexpress/editors/dataForm/BaseLayoutManager", typeof (BaseLayoutManager));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/constructor[@name='BaseLayoutManager' and count(parameter)=1 and parameter[1][@type='com.devexpress.editors.layout.ILayoutElement']]"
		[Register (".ctor", "(Lcom/devexpress/editors/layout/ILayoutElement;)V", "")]
		public unsafe BaseLayoutManager (global::Com.Devexpress.Editors.Layout.ILayoutElement content)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the managed peer is being made for a Java object that already exists, the
			// handle is set before this body runs, and a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null content is sent as a Java null. A non-null `ILayoutElement` that is not
				// also a `Java.Lang.Object` throws `InvalidCastException` here.
				__args [0] = new JniArgumentValue ((content == null) ? IntPtr.Zero : ((global::Java.Lang.Object) content).Handle);
				// Construction is split into a start and finish pair around `SetHandle`. This
				// order registers the managed peer before construction completes on the Java side.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/devexpress/editors/layout/ILayoutElement;)V", ((object) this).GetType (), __args);
				// `TransferLocalRef` makes this object own the returned reference, replacing the
				// local reference with one that outlives this call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/devexpress/editors/layout/ILayoutElement;)V", this, __args);
			} finally {
				// Keeps the managed wrapper of `content` reachable until the JNI calls have used
				// its handle.
				global::System.GC.KeepAlive (content);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='getContent' and count(parameter)=0]"
		unsafe Com.Devexpress.Editors.Layout.ILayoutElement Content {
			// Private getter; the returned local reference is adopted by the wrapper that
			// `GetObject` returns or reuses, and a null Java result gives null.
			[Register ("getContent", "()Lcom/devexpress/editors/layout/ILayoutElement;", "")]
			get {
				const string __id = "getContent.()Lcom/devexpress/editors/layout/ILayoutElement;";

				var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Devexpress.Editors.Layout.ILayoutElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='getHeight' and count(parameter)=0]"
		public unsafe int Height {
			[Register ("getHeight", "()I", "")]
			get {
				const string __id = "getHeight.()I";

				// Calls the Java getter without virtual dispatch, which fits because the class is
				// sealed; the value reflects the last measure or layout pass on the Java side.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='getWidth' and count(parameter)=0]"
		public unsafe int Width {
			[Register ("getWidth", "()I", "")]
			get {
				const string __id = "getWidth.()I";

				// Same path as `Height`, reading the Java width.
				var __rm = _members.InstanceMethods.InvokeNonvirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='layout' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("layout", "(IIII)Z", "")]
		public unsafe bool Layout (int left, int top, int right, int bottom)
		{
			const string __id = "layout.(IIII)Z";

			// The four edges go across in the order left, top, right, bottom, matching the
			// `(IIII)Z` signature; the Java boolean is returned unchanged.
			JniArgumentValue* __args = stackalloc JniArgumentValue [4];
			__args [0] = new JniArgumentValue (left);
			__args [1] = new JniArgumentValue (top);
			__args [2] = new JniArgumentValue (right);
			__args [3] = new JniArgumentValue (bottom);
			var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='markDirty' and count(parameter)=0]"
		[Register ("markDirty", "()V", "")]
		public unsafe void MarkDirty ()
		{
			const string __id = "markDirty.()V";

			// No arguments are sent; the Java `markDirty` method is invoked through the
			// abstract-method path rather than the non-virtual one used by the other members.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.devexpress.editors.dataForm']/class[@name='BaseLayoutManager']/method[@name='measure' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='android.view.ViewGroup.LayoutParams'] and parameter[4][@type='int'] and parameter[5][@type='int']]"
		[Register ("measure", "(IILandroid/view/ViewGroup$LayoutParams;II)Z", "")]
		public unsafe bool Measure (int widthMeasureSpec, int heightMeasureSpec, global::Android.Views.ViewGroup.LayoutParams layoutParams, int minWidth, int minHeight)
		{
			const string __id = "measure.(IILandroid/view/ViewGroup$LayoutParams;II)Z";

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (widthMeasureSpec);
				__args [1] = new JniArgumentValue (heightMeasureSpec);
				// A null `layoutParams` is sent as a Java null; the measure specs and minimum
				// sizes are passed through unchanged as ints.
				__args [2] = new JniArgumentValue ((layoutParams == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layoutParams).Handle);
				__args [3] = new JniArgumentValue (minWidth);
				__args [4] = new JniArgumentValue (minHeight);
				var __rm = _members.InstanceMethods.InvokeNonvirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps `layoutParams` alive until the Java call has finished with its handle.
				global::System.GC.KeepAlive (layoutParams);
			}
		}

	}
}
