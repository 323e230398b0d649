/*
 * Shows traffic in both directions between Forms controls and their Android counterparts. A
 * CheckEdit and a SimpleButton are themed with LightTheme and rendered, and their native
 * properties are printed. A native click then runs the button's Command, which clears IsChecked. A
 * native value change is then pushed back through the check editor's listener.
 */
using System;
using Android.Runtime;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;
using NativeCheckEdit = DevExpress.Xamarin.Android.Editors.CheckEdit;
using NativeCheckEditValue = DevExpress.Xamarin.Android.Editors.CheckEditValue;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace Example {
    static class CheckAndButton {
        public static void Show(Android.Content.Context context) {
            var checkEdit = new CheckEdit { Label = "Insured", IsChecked = true };
            // The command sets IsChecked to null, the third state of the nullable check value.
            var button = new SimpleButton { Text = "Send", Command = new Command(() => checkEdit.IsChecked = null) };
            var page = new ContentPage { Content = new StackLayout { Children = { checkEdit, button } } };
            // The theme is merged before the renderers are built, so it is in place when native
            // colors are first read.
            page.Resources.MergedDictionaries.Add(new LightTheme());

            var nativeCheck = ((CheckEditRenderer)Platform.CreateRendererWithContext(checkEdit, context)).Control;
            var nativeButton = ((SimpleButtonRenderer)Platform.CreateRendererWithContext(button, context)).Control;
            Console.WriteLine($"CheckEdit '{nativeCheck.Label}': native Value={nativeCheck.Value}, CheckedCheckBoxColor=#{nativeCheck.CheckedCheckBoxColor:X8}");
            Console.WriteLine($"SimpleButton '{nativeButton.Text}': native TextColor=#{nativeButton.TextColor:X8}, BorderColor=#{nativeButton.BorderColor:X8}");

            button.Clicked += (s, e) => Console.WriteLine("  native click: Clicked raised");
            nativeButton.PerformClick();
            Console.WriteLine($"  Command ran: IsChecked={checkEdit.IsChecked?.ToString() ?? "null"}, native Value={nativeCheck.Value}");
            // Invokes the listener held in the native control's "listener" field directly, which
            // is how the native change to Unchecked reaches checkEdit.
            JavaHeap.PeerOf<NativeCheckEdit.IListener>(nativeCheck, "listener").OnValueChanged(nativeCheck, NativeCheckEditValue.Unchecked);
            Console.WriteLine($"  native toggle to Unchecked: IsChecked={checkEdit.IsChecked}");
        }
    }
}
