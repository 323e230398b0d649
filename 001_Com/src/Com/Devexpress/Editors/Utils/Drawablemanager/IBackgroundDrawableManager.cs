/*
 * Declares a Java-bound manager that exposes a background Drawable and adjusts it through three
 * void operations. The two update methods take no arguments. Whatever corner size and treatment
 * they apply must therefore come from state the Java object already holds.
 */
using System;
using Android.Graphics.Drawables;
using Android.Runtime;

namespace Com.Devexpress.Editors.Utils.Drawablemanager {

	[global::Android.Runtime.Register ("com/devexpress/editors/utils/drawablemanager/BackgroundDrawableManager", "", "Com.Devexpress.Editors.Utils.Drawablemanager.IBackgroundDrawableManagerInvoker")]
	public interface IBackgroundDrawableManager : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		global::Android.Graphics.Drawables.Drawable Drawable {
			[Register ("getDrawable", "()Landroid/graphics/drawable/Drawable;", "GetGetDrawableHandler:Com.Devexpress.Editors.Utils.Drawablemanager.IBackgroundDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		/// <summary>
		/// Takes four floats in left, top, right, bottom order ("(FFFF)V"), describing the
		/// rectangle to cut out for a label.
		/// </summary>
		[Register ("applyLabelCutOut", "(FFFF)V", "GetApplyLabelCutOut_FFFFHandler:Com.Devexpress.Editors.Utils.Drawablemanager.IBackgroundDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
		void ApplyLabelCutOut (float left, float top, float right, float bottom);

		[Register ("updateCornerSize", "()V", "GetUpdateCornerSizeHandler:Com.Devexpress.Editors.Utils.Drawablemanager.IBackgroundDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
		void UpdateCornerSize ();

		[Register ("updateCornerTreatment", "()V", "GetUpdateCornerTreatmentHandler:Com.Devexpress.Editors.Utils.Drawablemanager.IBackgroundDrawableManagerInvoker, DevExpress.Xamarin.Android.Editors")]
		void UpdateCornerTreatment ();

	}
}
