/*
 * Describes a Java-side source of picker items: a read-only list of Java objects and a boolean
 * query. Each member is mapped to its Java method by a Register attribute that names the JNI
 * signature and the invoker handler.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/IDXDataFormPickerDataProvider", "", "Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerDataProviderInvoker")]
	public interface IDXDataFormPickerDataProvider : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Elements are exposed as Java.Lang.Object because the Java signature returns a raw
		/// java.util.List ("()Ljava/util/List;") with no element type.
		/// </summary>
		System.Collections.Generic.IList<global::Java.Lang.Object> PickerDataSource {
			[Register ("getPickerDataSource", "()Ljava/util/List;", "GetGetPickerDataSourceHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerDataProviderInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		[Register ("sourceUpdated", "()Z", "GetSourceUpdatedHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXDataFormPickerDataProviderInvoker, DevExpress.Xamarin.Android.Editors")]
		bool SourceUpdated ();

	}
}
