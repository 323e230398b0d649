/*
 * Adds minimum and maximum visible line counts to the text editor as bindable int properties.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public partial class MultilineEdit : TextEditBase {
        /// <summary>
        /// The defaults, 0 and int.MaxValue, leave the line count unbounded in both directions.
        /// Nothing here relates the two values to each other, so each is stored as given.
        /// </summary>
        public static readonly BindableProperty MinLineCountProperty = BindingUtils.Instance.CreateBindableProperty<MultilineEdit, int>(x => x.MinLineCount, 0);
        public static readonly BindableProperty MaxLineCountProperty = BindingUtils.Instance.CreateBindableProperty<MultilineEdit, int>(x => x.MaxLineCount, int.MaxValue);

        public int MinLineCount {
            get { return (int)GetValue(MinLineCountProperty); }
            set { SetValue(MinLineCountProperty, value); }
        }
        public int MaxLineCount {
            get { return (int)GetValue(MaxLineCountProperty); }
            set { SetValue(MaxLineCountProperty, value); }
        }
    }
}
