/*
 * Declares a Java-bound item with one setter that receives an IDXDataFormPickerDataProvider, the
 * interface declared alongside that supplies a picker list and an update query.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/IDXDataFormPickerItem", "", "Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerItemInvoker")]
	public interface IDXDataFormPickerItem : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// The JNI signature takes the provider by its Java interface type and returns void, so the
		/// provider crosses the boundary as a Java peer reference.
		/// </summary>
		[Register ("setPickerDataProvider", "(Lcom/devexpress/editors/dataForm/protocols/IDXDataFormPickerDataProvider;)V", "GetSetPickerDataProvider_Lcom_devexpress_editors_dataForm_protocols_IDXDataFormPickerDataProvider_Handler:Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerItemInvoker, DevExpress.Xamarin.Android.Editors")]
		void SetPickerDataProvider (Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerDataProvider pickerProvider);

	}
}
