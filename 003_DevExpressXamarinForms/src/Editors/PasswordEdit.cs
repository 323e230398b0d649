/*
 * Extends the text editor with a password visibility icon whose visibility mode, colour and two
 * images are bindable, with visibility defaulting to Auto. The show and hide images are passed to
 * OnIconChanged with their own handlers. Each handler reports an edit inside its image through
 * RaiseIconPropertyChanged, tagged ShowPassword or HidePassword. Both images are given the
 * editor's binding context again whenever that context changes, so bindings inside them resolve
 * against the editor's data.
 */
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class PasswordEdit : TextEditBase {
        static readonly BindableRegistrar<PasswordEdit> builder = BindableRegistrar.New<PasswordEdit>();
        public static readonly BindableProperty PasswordIconVisibilityProperty = builder.Register(x => x.PasswordIconVisibility).WithDefaultValue(IconVisibility.Auto).AsProperty();
        public static readonly BindableProperty PasswordIconColorProperty = builder.Register(x => x.PasswordIconColor).AsProperty();
        /// <summary>
        /// Each image passes its own handler, so an edit inside it is reported with the matching
        /// icon type and listeners can tell the two images apart.
        /// </summary>
        public static readonly BindableProperty ShowPasswordIconProperty = builder.Create(t => t.ShowPasswordIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnShowPasswordIconPropertyChanged)).AsProperty();
        public static readonly BindableProperty HidePasswordIconProperty = builder.Create(t => t.HidePasswordIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnHidePasswordIconPropertyChanged)).AsProperty();

        public IconVisibility PasswordIconVisibility {
            get { return (IconVisibility)GetValue(PasswordIconVisibilityProperty); }
            set { SetValue(PasswordIconVisibilityProperty, value); }
        }
        public Color PasswordIconColor {
            get { return (Color)GetValue(PasswordIconColorProperty); }
            set { SetValue(PasswordIconColorProperty, value); }
        }
        public ImageSource ShowPasswordIcon {
            get { return (ImageSource)GetValue(ShowPasswordIconProperty); }
            set { SetValue(ShowPasswordIconProperty, value); }
        }
        public ImageSource HidePasswordIcon {
            get { return (ImageSource)GetValue(HidePasswordIconProperty); }
            set { SetValue(HidePasswordIconProperty, value); }
        }

        /// <summary>
        /// The base call runs first, so the new BindingContext is the value passed on to both
        /// images; a null image is handled by SetInheritedContext.
        /// </summary>
        protected override void OnBindingContextChanged() {
            base.OnBindingContextChanged();
            SetInheritedContext(ShowPasswordIcon);
            SetInheritedContext(HidePasswordIcon);
        }
        void OnShowPasswordIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.ShowPassword, e.PropertyName);
        }
        void OnHidePasswordIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            RaiseIconPropertyChanged(IconType.HidePassword, e.PropertyName);
        }
    }
}
