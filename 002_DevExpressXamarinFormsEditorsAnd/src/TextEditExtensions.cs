/*
 * Maps the Forms keyboard return type to the Android IME action. Each named type has a matching
 * action, and Default becomes Unspecified.
 */
using System;
using Android.Views.InputMethods;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Android {
    public static class TextEditExtensions {
        public static ImeAction ToAndroidImeAction(this ReturnType returnType) {
            switch (returnType) {
                case ReturnType.Go:
                    return ImeAction.Go;
                case ReturnType.Next:
                    return ImeAction.Next;
                case ReturnType.Send:
                    return ImeAction.Send;
                case ReturnType.Search:
                    return ImeAction.Search;
                case ReturnType.Done:
                    return ImeAction.Done;
                case ReturnType.Default:
                   return ImeAction.Unspecified;
                // Any other value, such as an undefined cast integer, throws
                // NotImplementedException.
                default:
                    throw new NotImplementedException(string.Format("ReturnType {0} not supported", returnType));
            }
        }
    }
}
