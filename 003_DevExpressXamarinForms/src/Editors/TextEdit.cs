using System;
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class TextEdit : TextEditBase {
        public static readonly BindableProperty SuffixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Suffix, String.Empty);
        public static readonly BindableProperty PrefixProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Prefix, String.Empty);
        public static readonly BindableProperty MaskProperty = BindingUtils.Instance.CreateBindableProperty<TextEdit, string>(x => x.Mask, null);

        public string Suffix {
            get { return (string)GetValue(SuffixProperty); }
            set { SetValue(SuffixProperty, value); }
        }
        public string Prefix {
            get { return (string)GetValue(PrefixProperty); }
            set { SetValue(PrefixProperty, value); }
        }
        public string Mask {
            get { return (string)GetValue(MaskProperty); }
            set { SetValue(MaskProperty, value); }
        }
    }
}
