/*
 * Builds three editors (a single-line one, a password one showing an error and a disabled
 * multiline one) and puts them on a ContentPage with a light theme. It then asks the Android
 * platform for each editor's renderer and takes out the native editor inside it. It prints what
 * those native views hold. Finally it fires the native text-changed listener with a new string and
 * prints the Forms editor's Text, which shows whether the change reached it.
 */
using System;
using Android.Runtime;
using Android.Views;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Native = DevExpress.Xamarin.Android.Editors;

namespace Example {
    static class TextEditors {
        public static void Show(Android.Content.Context context) {
            var textEdit = new TextEdit { LabelText = "Name", Text = "Ann Lee", HelpText = "Full name", Keyboard = Keyboard.Text, CornerMode = CornerMode.Cut };
            var passwordEdit = new PasswordEdit { LabelText = "Password", ErrorText = "Too short", HasError = true, PasswordIconVisibility = IconVisibility.Always, BoxMode = BoxMode.Filled };
            var multilineEdit = new MultilineEdit { LabelText = "Notes", PlaceholderText = "Delivery notes", MinLineCount = 2, MaxLineCount = 4, IsEnabled = false };
            var page = new ContentPage { Content = new StackLayout { Children = { textEdit, passwordEdit, multilineEdit } } };
            page.Resources.MergedDictionaries.Add(new LightTheme());

            var text = NativeOf<Native.TextEdit>(textEdit, context);
            var password = NativeOf<Native.PasswordEdit>(passwordEdit, context);
            var multiline = NativeOf<Native.MultilineEdit>(multilineEdit, context);

            Console.WriteLine($"TextEdit native: label '{text.LabelText}', text '{text.Text}', help '{text.HelpText}', corners {text.CornerMode}, input type {text.InputType}, text colour #{text.TextColor:X8}");
            Console.WriteLine($"PasswordEdit native: label '{password.LabelText}', error '{password.ErrorText}' (has error: {password.HasError}), border {password.BorderMode}, password icon {password.PasswordIconVisibility}");
            Console.WriteLine($"MultilineEdit native: placeholder '{multiline.Placeholder}', lines {multiline.MinLineCount}..{multiline.MaxLineCount}, enabled {multiline.Enabled}");

            // The listener is the handle the native TextEdit stored under onTextChangedListener;
            // if none was stored, PeerOf gives null and this call throws.
            JavaHeap.PeerOf<Native.IOnTextChangedListener>(text, "onTextChangedListener").OnTextChanged(text, new Java.Lang.String("Bob Stone"));
            Console.WriteLine($"Typed in the native TextEdit: TextEdit.Text is now '{textEdit.Text}'");
        }

        /// <summary>
        /// Assumes the renderer's view is a ViewGroup whose first child is the native editor;
        /// otherwise one of the casts fails.
        /// </summary>
        static T NativeOf<T>(VisualElement element, Android.Content.Context context) where T : global::Android.Views.View {
            var renderer = Platform.CreateRendererWithContext(element, context);
            return (T)((ViewGroup)renderer.View).GetChildAt(0);
        }
    }
}
