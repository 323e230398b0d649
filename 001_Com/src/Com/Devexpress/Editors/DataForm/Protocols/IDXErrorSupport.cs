/*
 * Exposes four read-write properties of a Java object: two strings for error and help text and two
 * boolean flags. Each C# get and set accessor is bound separately to a Java getX/setX method pair.
 * Reading or assigning one of these properties therefore becomes a JNI call on the Java peer
 * rather than a field access.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.DataForm.Protocols {

	[global::Android.Runtime.Register ("com/devexpress/editors/dataForm/protocols/DXErrorSupport", "", "Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker")]
	public interface IDXErrorSupport : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Both accessors pass java.lang.String, which is marshalled to and from a managed string
		/// across the JNI boundary.
		/// </summary>
		string ErrorText {
			[Register ("getErrorText", "()Ljava/lang/String;", "GetGetErrorTextHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setErrorText", "(Ljava/lang/String;)V", "GetSetErrorText_Ljava_lang_String_Handler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		bool HasError {
			[Register ("getHasError", "()Z", "GetGetHasErrorHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setHasError", "(Z)V", "GetSetHasError_ZHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		string HelpText {
			[Register ("getHelpText", "()Ljava/lang/String;", "GetGetHelpTextHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setHelpText", "(Ljava/lang/String;)V", "GetSetHelpText_Ljava_lang_String_Handler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

		/// <summary>
		/// Reads and writes a Java boolean through getReserveBottomTextLine and
		/// setReserveBottomTextLine, following the same get/set binding pattern as the other three
		/// properties.
		/// </summary>
		bool ReserveBottomTextLine {
			[Register ("getReserveBottomTextLine", "()Z", "GetGetReserveBottomTextLineHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
			[Register ("setReserveBottomTextLine", "(Z)V", "GetSetReserveBottomTextLine_ZHandler:Com.Devexpress.Editors.DataForm.Protocols.IDXErrorSupportInvoker, DevExpress.Xamarin.Android.Editors")]
			set;
		}

	}
}
