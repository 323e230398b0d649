/*
 * Declares a Java-bound strategy with one method that appends a corner shape to an Android Path.
 */
using System;
using Android.Graphics;
using Android.Runtime;

namespace Com.Devexpress.Editors.Model.Drawables {

	[global::Android.Runtime.Register ("com/devexpress/editors/model/drawables/CornerTreatment", "", "Com.Devexpress.Editors.Model.Drawables.ICornerTreatmentInvoker")]
	public interface ICornerTreatment : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Receives the Path to modify, the corner's start and end points as PointF, and an int
		/// corner index, returning void as in the "(...PointF;I)V" signature.
		/// </summary>
		[Register ("addCornerToPath", "(Landroid/graphics/Path;Landroid/graphics/PointF;Landroid/graphics/PointF;I)V", "GetAddCornerToPath_Landroid_graphics_Path_Landroid_graphics_PointF_Landroid_graphics_PointF_IHandler:Com.Devexpress.Editors.Model.Drawables.ICornerTreatmentInvoker, DevExpress.Xamarin.Android.Editors")]
		void AddCornerToPath (global::Android.Graphics.Path path, global::Android.Graphics.PointF startPoint, global::Android.Graphics.PointF endPoint, int cornerIndex);

	}
}
