/*
 * Renders Forms check and button elements through Platform.CreateRendererWithContext and checks
 * that values travel both ways between element and native control. The constructor runs Forms.Init
 * first so the [ExportRenderer] registrations are read; Render then casts the returned renderer,
 * which fails if an element got the plain DefaultRenderer.
 */
using System;
using System.IO;
using System.Threading;
using Android.Graphics.Drawables;
using Android.Runtime;
using DevExpress.Xamarin.Android.Editors;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms;
using Xunit;
using FormsCheckEdit = DevExpress.XamarinForms.Editors.CheckEdit;
using FormsSimpleButton = DevExpress.XamarinForms.Editors.SimpleButton;
using NativeCheckEdit = DevExpress.Xamarin.Android.Editors.CheckEdit;
using Platform = Xamarin.Forms.Platform.Android.Platform;

namespace Tests {
    public class CheckAndButtonRendererTests {
        readonly Android.Content.Context context = new Android.Content.Context();

        public CheckAndButtonRendererTests() {
            Forms.Init(context, null);
        }

        T Render<T>(View element) {
            return (T)Platform.CreateRendererWithContext(element, context);
        }

        [Fact]
        public void CheckEditValueGoesToNativeAndNativeToggleComesBack() {
            var element = new FormsCheckEdit { IsChecked = true };
            var native = Render<CheckEditRenderer>(element).Control;
            Assert.Equal(CheckEditValue.Checked, native.Value);
            // A null IsChecked is the indeterminate state; false is unchecked.
            element.IsChecked = null;
            Assert.Equal(CheckEditValue.Indeterminate, native.Value);
            element.IsChecked = false;
            Assert.Equal(CheckEditValue.Unchecked, native.Value);

            // Calling the native control's own listener stands in for a user tap, and the
            // element's IsChecked follows, turning null again for Indeterminate.
            var listener = JavaHeap.PeerOf<NativeCheckEdit.IListener>(native, "listener");
            listener.OnValueChanged(native, CheckEditValue.Checked);
            Assert.True(element.IsChecked);
            listener.OnValueChanged(native, CheckEditValue.Indeterminate);
            Assert.Null(element.IsChecked);
        }

        [Fact]
        public void SimpleButtonStateGoesToNativeAndNativeClickRaisesClickedAndCommand() {
            var iconFile = Path.GetTempFileName();
            File.WriteAllBytes(iconFile, new byte[] { 1, 2, 3 });
            var log = "";
            var element = new FormsSimpleButton {
                Text = "Send", Icon = ImageSource.FromFile(iconFile),
                TextColor = Color.Red, BackgroundColor = Color.Blue, BorderColor = Color.Lime,
                Command = new Command(p => log += "command:" + p), CommandParameter = "x"
            };
            element.Clicked += (s, e) => log += "clicked;";
            var native = Render<SimpleButtonRenderer>(element).Control;

            Assert.Equal("Send", native.Text);
            // The expected ints are the opaque ARGB forms of Red, Blue and Lime, each channel at
            // 1.0 becoming 0xFF and each at 0 becoming 00.
            Assert.Equal(unchecked((int)0xFFFF0000), native.TextColor);
            Assert.Equal(unchecked((int)0xFF0000FF), ((ColorDrawable)native.Background).Color.ToArgb());
            Assert.Equal(unchecked((int)0xFF00FF00), native.BorderColor);
            // The icon arrives asynchronously, so the check waits up to five seconds for it before
            // reading it.
            Assert.True(SpinWait.SpinUntil(() => native.Icon != null, 5000));
            // The three bytes are no real image; only the path recorded as the bitmap's source is
            // compared.
            Assert.Equal(iconFile, JavaHeap.ValueOf(((BitmapDrawable)native.Icon).Bitmap, "source"));
            File.Delete(iconFile);

            native.PerformClick();
            Assert.Equal("clicked;command:x", log);
            // With CanExecute false the click still raises Clicked but the command does not run,
            // so only clicked; is appended.
            element.Command = new Command(p => log += "disabled command", p => false);
            native.PerformClick();
            Assert.Equal("clicked;command:xclicked;", log);
        }
    }
}
