/*
 * Declares a Java-bound manager that exposes a drop-down Drawable and rebuilds it from a style
 * object.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Com.Devexpress.Editors.Utils.Drawablemanager {

	[global::Android.Runtime.Register ("com/devexpress/editors/utils/drawablemanager/DropDownDrawableManager", "", "Com.Devexpress.Editors.Utils.Drawablemanager.IDropDownDrawableManagerInvoker")]
	public interface IDropDownDrawableManager : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Read-only: returns an Android Drawable and has no setter.
		/// </summary>
		global::Android.Graphics.Drawables.Drawable Drawable {
			[Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler:Com.Devexpress.Editors.Utils.Drawablemanager.IDropDownDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// Unlike the background manager's argument-less update methods, this one receives a
		/// DropDownTextEditStyle, so the style is passed in on each call.
		/// </summary>
		[Register ("recreateDrawable", "(Lcom/devexpress/editors/style/DropDownTextEditStyle;)V", "GetRecreateDrawable_Lcom_devexpress_editors_style_DropDownTextEditStyle_Handler:Com.Devexpress.Editors.Utils.Drawablemanager.IDropDownDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
		void RecreateDrawable (Com.Devexpress.Editors.Style.DropDownTextEditStyle style);

	}
}
