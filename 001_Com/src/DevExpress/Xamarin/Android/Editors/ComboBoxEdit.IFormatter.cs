/*
 * Declares the managed face of a one-method Java callback that receives any Java object and must
 * return a Java string for it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace DevExpress.Xamarin.Android.Editors {
	public partial class ComboBoxEdit {
		[Register ("com/devexpress/editors/ComboBoxEdit$Formatter", "", "DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker")]
		public partial interface IFormatter : IJavaObject, IDisposable, IJavaPeerable {

			[Register ("format", "(Ljava/lang/Object;)Ljava/lang/String;", "GetFormat_Ljava_lang_Object_Handler:DevExpress.Xamarin.Android.Editors.ComboBoxEdit/IFormatterInvoker, DevExpress.Xamarin.Android.Editors")]
			string Format (global::Java.Lang.Object item);
		}
	}
}
