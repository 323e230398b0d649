/*
 * Declares a Java-bound manager with one member, markDirty, which takes no arguments and returns
 * nothing ("()V"). It is reached through the named invoker type.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.Layout {

	[global::Android.Runtime.Register ("com/devexpress/editors/layout/ILayoutManager", "", "Com.Devexpress.Editors.Layout.ILayoutManagerInvoker")]
	public interface ILayoutManager : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		[Register ("markDirty", "()V", "GetMarkDirtyHandler:Com.Devexpress.Editors.Layout.ILayoutManagerInvoker, DevExpress.Xamarin.Android.Editors")]
		void MarkDirty ();

	}

}
