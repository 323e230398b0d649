/*
 * Theme style for TextEdit that adds enabled and disabled affix colors as bindable properties on
 * top of the text-editor base style. The Actual color getters pass each color to the inherited
 * Pick, along with the TextEdit property of the same name. Affix font size and indent are read
 * from the owner.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class TextEditStyle : TextEditBaseStyle {
        static readonly BindableRegistrar<TextEditStyle> registrar = BindableRegistrar.New<TextEditStyle>();
        public static readonly BindableProperty AffixColorProperty = registrar.Create(it => it.AffixColor).AsProperty();
        public static readonly BindableProperty DisabledAffixColorProperty = registrar.Create(it => it.DisabledAffixColor).AsProperty();

        public TextEditStyle(TextEdit owner) : base(owner) { }

        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }
        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }
        public Color ActualAffixColor { get { return Pick(TextEdit.AffixColorProperty, AffixColor); } }
        public Color ActualDisabledAffixColor { get { return Pick(TextEdit.DisabledAffixColorProperty, DisabledAffixColor); } }
        /// <summary>
        /// The casts rely on the owner being a TextEdit, the only type the constructor accepts.
        /// </summary>
        public double ActualAffixFontSize { get { return ((TextEdit)Owner).AffixFontSize; } }
        public double ActualAffixIndent { get { return ((TextEdit)Owner).AffixIndent; } }
    }
}
