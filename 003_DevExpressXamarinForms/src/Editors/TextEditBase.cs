using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public abstract partial class TextEditBase : EditBase {
        public static readonly BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.Keyboard, Keyboard.Default);

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }

        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new EditBaseStyle(this);
        }
    }
}
