/*
 * Tests the Android renderers of the text, password and multiline editors in both directions.
 * Element properties set before or after rendering must appear on the native control. Calls on
 * native listeners, fetched by field name through JavaHeap.PeerOf, must update the element or
 * raise its events. JavaHeap.Set plants native state, and JavaHeap.CallsOf checks which native
 * methods were invoked.
 */
using System;
using Android.Runtime;
using Android.Text;
using Android.Views.InputMethods;
using DevExpress.XamarinForms.Editors;
using DevExpress.XamarinForms.Editors.Android;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;
using Native = DevExpress.Xamarin.Android.Editors;

namespace Tests {
    public class TextEditorsRendererTests {
        readonly Android.Content.Context context = new Android.Content.Context();

        public TextEditorsRendererTests() {
            Forms.Init(context, null);
        }

        /// <summary>
        /// The constraint lets a caller name the concrete renderer type and read its Control
        /// without a further cast.
        /// </summary>
        T Render<T>(VisualElement element) where T : IVisualElementRenderer {
            return (T)Platform.CreateRendererWithContext(element, context);
        }

        [Fact]
        public void TextEditPropertiesReachTheNativeEditor() {
            var element = new DevExpress.XamarinForms.Editors.TextEdit { LabelText = "Name", PlaceholderText = "Type a name", HelpText = "Your full name" };
            var native = Render<TextEditRenderer>(element).Control;
            Assert.Equal("Name", native.LabelText);
            Assert.Equal("Type a name", native.Placeholder);
            Assert.Equal("Your full name", native.HelpText);
            // Outlined is expected as the native border mode while BoxMode keeps its default.
            Assert.Equal(Native.BorderMode.Outlined, native.BorderMode);

            // Every property below is changed after rendering, so these assertions check the
            // renderer's property-change path rather than its initial setup.
            element.Text = "Ann";
            element.ErrorText = "Too short";
            element.HasError = true;
            element.BoxMode = BoxMode.Filled;
            element.CornerMode = CornerMode.Cut;
            element.TextColor = Color.Red;
            element.IsEnabled = false;
            element.Keyboard = Keyboard.Email;
            Assert.Equal("Ann", native.Text);
            Assert.Equal("Too short", native.ErrorText);
            Assert.True(native.HasError);
            Assert.Equal(Native.BorderMode.Filled, native.BorderMode);
            Assert.Equal(Native.CornerMode.Cut, native.CornerMode);
            Assert.Equal(Color.Red.ToAndroid(), native.TextColor);
            Assert.False(native.Enabled);
            // Keyboard.Email maps to the text input class combined with the email-address
            // variation flag.
            Assert.Equal(InputTypes.ClassText | InputTypes.TextVariationEmailAddress, native.InputType);
        }

        [Fact]
        public void PasswordIconSettingsReachTheNativeEditor() {
            var element = new DevExpress.XamarinForms.Editors.PasswordEdit {
                ShowPasswordIcon = ImageSource.FromUri(new Uri("http://host/show.png")),
                HidePasswordIcon = ImageSource.FromUri(new Uri("http://host/hide.png")),
                PasswordIconVisibility = IconVisibility.Never
            };
            var native = Render<PasswordEditRenderer>(element).Control;
            // The show and hide image sources end up on the native side as a single
            // StateListDrawable.
            Assert.IsType<Android.Graphics.Drawables.StateListDrawable>(native.PasswordVisibilityIcon);
            Assert.Equal(Native.IconVisibility.Never, native.PasswordIconVisibility);

            element.PasswordIconVisibility = IconVisibility.Always;
            element.PasswordIconColor = Color.Blue;
            Assert.Equal(Native.IconVisibility.Always, native.PasswordIconVisibility);
            // The colour is compared as an ARGB integer taken from the Android colour.
            Assert.Equal(Color.Blue.ToAndroid().ToArgb(), native.PasswordIconColor);
        }

        [Fact]
        public void MultilineLineCountsReachTheNativeEditor() {
            var element = new DevExpress.XamarinForms.Editors.MultilineEdit { MinLineCount = 2 };
            var native = Render<MultilineEditRenderer>(element).Control;
            // MinLineCount is set before rendering and MaxLineCount after, so both the setup path
            // and the update path are covered. The IME action is expected to be None.
            element.MaxLineCount = 5;
            Assert.Equal(2, native.MinLineCount);
            Assert.Equal(5, native.MaxLineCount);
            Assert.Equal(ImeAction.None, native.ImeActionOptions);
        }

        [Fact]
        public void ReadOnlySelectionAndDefaultLabelFontKeepTheNativeState() {
            var element = new DevExpress.XamarinForms.Editors.TextEdit { Text = "Hello", IsReadOnly = true };
            var native = Render<TextEditRenderer>(element).Control;
            // A selection on a read-only editor must not reach the native setSelection method,
            // which the recorded native calls confirm.
            element.SetSelection(1, 2);
            Assert.DoesNotContain(JavaHeap.CallsOf(native), c => c.Name == "setSelection");

            var typeface = Android.Graphics.Typeface.Create("serif", Android.Graphics.TypefaceStyle.Normal);
            // A custom typeface and label text size are planted on the native side. Setting
            // LabelFontSize to 20 and then back to 0 must leave the planted typeface object in
            // place, which Assert.Same checks by reference.
            native.LabelTypeface = typeface;
            JavaHeap.Set(native, "labelTextSize", 42f);
            element.LabelFontSize = 20;
            element.LabelFontSize = 0;
            Assert.Same(typeface, native.LabelTypeface);
        }

        [Fact]
        public void TypingTheEditActionAndTheClearIconReachTheElement() {
            var element = new DevExpress.XamarinForms.Editors.TextEdit();
            var native = Render<TextEditRenderer>(element).Control;
            JavaHeap.PeerOf<Native.IOnTextChangedListener>(native, "onTextChangedListener").OnTextChanged(native, new Java.Lang.String("Bob"));
            Assert.Equal("Bob", element.Text);

            int completed = 0;
            element.Completed += (s, e) => completed++;
            var editAction = JavaHeap.PeerOf<Native.IOnEditActionListener>(native, "onEditActionListener");
            // Done must raise Completed once, and the listener returns false for it.
            Assert.False(editAction.OnEditorAction(ImeAction.Done));
            Assert.Equal(1, completed);

            bool clicked = false;
            element.ClearIconClicked += (s, e) => clicked = true;
            var clearIcon = JavaHeap.PeerOf<Native.OnClickHandledListener>(native, "clearIconClickedListener");
            // If the clear-icon listener reports the click as not handled, the native editor's own
            // clearing is reproduced by sending empty text. Either way the element must end with
            // "" and the click event must have fired.
            if(!clearIcon.OnHandledClick(native))
                JavaHeap.PeerOf<Native.IOnTextChangedListener>(native, "onTextChangedListener").OnTextChanged(native, new Java.Lang.String(""));
            Assert.True(clicked);
            Assert.Equal("", element.Text);
        }

        [Fact]
        public void NativeFocusReachesIsFocusedAndNextWithNoOtherEditorClearsIt() {
            var element = new DevExpress.XamarinForms.Editors.TextEdit();
            var native = Render<TextEditRenderer>(element).Control;
            native.RequestFocus();
            Assert.True(element.IsFocused);
            native.ClearFocus();
            Assert.False(element.IsFocused);

            native.RequestFocus();
            // With no other editor to move to, Next returns true and the element loses focus.
            Assert.True(JavaHeap.PeerOf<Native.IOnEditActionListener>(native, "onEditActionListener").OnEditorAction(ImeAction.Next));
            Assert.False(element.IsFocused);
        }

        [Fact]
        public void ErrorIconClickReachesTheElement() {
            int clicks = 0;
            var element = new DevExpress.XamarinForms.Editors.TextEdit();
            // The first element subscribes before rendering, the second after rendering, and the
            // third uses a Command set after rendering. Each must add exactly one click.
            element.ErrorIconClicked += (s, e) => clicks++;
            var native = Render<TextEditRenderer>(element).Control;
            JavaHeap.PeerOf<Native.OnClickHandledListener>(native, "errorIconClickedListener").OnHandledClick(native);
            Assert.Equal(1, clicks);

            var later = new DevExpress.XamarinForms.Editors.TextEdit();
            native = Render<TextEditRenderer>(later).Control;
            later.ErrorIconClicked += (s, e) => clicks++;
            JavaHeap.PeerOf<Native.OnClickHandledListener>(native, "errorIconClickedListener").OnHandledClick(native);
            Assert.Equal(2, clicks);

            var withCommand = new DevExpress.XamarinForms.Editors.TextEdit();
            native = Render<TextEditRenderer>(withCommand).Control;
            withCommand.ErrorIconCommand = new Command(() => clicks++);
            JavaHeap.PeerOf<Native.OnClickHandledListener>(native, "errorIconClickedListener").OnHandledClick(native);
            Assert.Equal(3, clicks);

            // ErrorColor reaches the native error icon through ToAndroidIconColorDX rather than
            // plain ToAndroid.
            withCommand.ErrorColor = Color.Red;
            Assert.Equal(Color.Red.ToAndroidIconColorDX().ToArgb(), native.ErrorIconColor);
        }
    }
}
