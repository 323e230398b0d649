/*
 * Theme style for NumericEdit that carries the affix colors for the enabled and disabled states as
 * bindable properties. ActualAffixColor and ActualDisabledAffixColor pass each color to the
 * inherited Pick, along with the NumericEdit property of the same name. Affix font size and indent
 * come straight from the owner.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class NumericEditStyle : EditBaseStyle {
        static readonly BindableRegistrar<NumericEditStyle> registrar = BindableRegistrar.New<NumericEditStyle>();
        public static readonly BindableProperty AffixColorProperty = registrar.Create(it => it.AffixColor).AsProperty();
        public static readonly BindableProperty DisabledAffixColorProperty = registrar.Create(it => it.DisabledAffixColor).AsProperty();

        public NumericEditStyle(NumericEdit owner) : base(owner) { }

        public Color AffixColor {
            get { return (Color)GetValue(AffixColorProperty); }
            set { SetValue(AffixColorProperty, value); }
        }
        public Color DisabledAffixColor {
            get { return (Color)GetValue(DisabledAffixColorProperty); }
            set { SetValue(DisabledAffixColorProperty, value); }
        }
        public Color ActualAffixColor { get { return Pick(NumericEdit.AffixColorProperty, AffixColor); } }
        public Color ActualDisabledAffixColor { get { return Pick(NumericEdit.DisabledAffixColorProperty, DisabledAffixColor); } }
        /// <summary>
        /// Affix size and indent have no counterpart on the style, so these always return the
        /// owner's current values.
        /// </summary>
        public double ActualAffixFontSize { get { return ((NumericEdit)Owner).AffixFontSize; } }
        public double ActualAffixIndent { get { return ((NumericEdit)Owner).AffixIndent; } }
    }
}
