/*
 * Themes an AutoCompleteEdit's wait indicator color and resolves the color actually used.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class AutoCompleteEditStyle : ItemsEditBaseStyle {
        static readonly BindableRegistrar<AutoCompleteEditStyle> registrar = BindableRegistrar.New<AutoCompleteEditStyle>();
        public static readonly BindableProperty WaitIndicatorColorProperty = registrar.Create(it => it.WaitIndicatorColor).AsProperty();

        public AutoCompleteEditStyle(AutoCompleteEdit owner) : base(owner) { }

        public Color WaitIndicatorColor {
            get { return (Color)GetValue(WaitIndicatorColorProperty); }
            set { SetValue(WaitIndicatorColorProperty, value); }
        }
        /// <summary>
        /// Returns the editor's own WaitIndicatorColor when it has been set on the editor.
        /// Otherwise it returns this style's theme value.
        /// </summary>
        public Color ActualWaitIndicatorColor { get { return Pick(AutoCompleteEdit.WaitIndicatorColorProperty, WaitIndicatorColor); } }
    }
}
