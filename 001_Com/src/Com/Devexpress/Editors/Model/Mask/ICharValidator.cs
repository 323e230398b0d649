/*
 * Declares a Java-bound per-character check for a mask: a read-only flag and a predicate over a
 * single char.
 */
using System;
using Android.Runtime;

namespace Com.Devexpress.Editors.Model.Mask {

	[global::Android.Runtime.Register ("com/devexpress/editors/model/mask/CharValidator", "", "Com.Devexpress.Editors.Model.Mask.ICharValidatorInvoker")]
	public interface ICharValidator : IJavaObject, IDisposable, global::Java.Interop.IJavaPeerable {

		bool CanBeSkipped {
			[Register ("getCanBeSkipped", "()Z", "GetGetCanBeSkippedHandler:Com.Devexpress.Editors.Model.Mask.ICharValidatorInvoker, DevExpress.Xamarin.Android.Editors")]
			get;
		}

		[Register ("isValid", "(C)Z", "GetIsValid_CHandler:Com.Devexpress.Editors.Model.Mask.ICharValidatorInvoker, DevExpress.Xamarin.Android.Editors")]
		bool IsValid (char @char);

	}

}
