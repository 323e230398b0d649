/*
 * Holds theme colors for a check editor's label and check box in normal, checked and disabled
 * states. Each Actual* property resolves the color actually used. A value set directly on the
 * CheckEdit wins, and otherwise the theme value stored here is used. The style derives from
 * Element rather than EditBaseStyle, so it carries its own copy of the Pick rule.
 */
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class CheckEditStyle : Element {
        static readonly BindableRegistrar<CheckEditStyle> registrar = BindableRegistrar.New<CheckEditStyle>();
        public static readonly BindableProperty LabelColorProperty = registrar.Create(it => it.LabelColor).AsProperty();
        public static readonly BindableProperty DisabledLabelColorProperty = registrar.Create(it => it.DisabledLabelColor).AsProperty();
        public static readonly BindableProperty CheckBoxColorProperty = registrar.Create(it => it.CheckBoxColor).AsProperty();
        public static readonly BindableProperty CheckedCheckBoxColorProperty = registrar.Create(it => it.CheckedCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckBoxColor).AsProperty();
        public static readonly BindableProperty DisabledCheckedCheckBoxColorProperty = registrar.Create(it => it.DisabledCheckedCheckBoxColor).AsProperty();

        /// <summary>
        /// Owner and Parent are assigned before ThemeManager.Initialize runs, so the style is
        /// already attached to its editor by then. Setting Parent places the style in the editor's
        /// element tree.
        /// </summary>
        public CheckEditStyle(CheckEdit owner) {
            Owner = owner;
            Parent = owner;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// Read-only after construction, so a style instance serves exactly one CheckEdit.
        /// </summary>
        protected CheckEdit Owner { get; }

        public Color LabelColor {
            get { return (Color)GetValue(LabelColorProperty); }
            set { SetValue(LabelColorProperty, value); }
        }
        public Color DisabledLabelColor {
            get { return (Color)GetValue(DisabledLabelColorProperty); }
            set { SetValue(DisabledLabelColorProperty, value); }
        }
        public Color CheckBoxColor {
            get { return (Color)GetValue(CheckBoxColorProperty); }
            set { SetValue(CheckBoxColorProperty, value); }
        }
        public Color CheckedCheckBoxColor {
            get { return (Color)GetValue(CheckedCheckBoxColorProperty); }
            set { SetValue(CheckedCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckBoxColorProperty); }
            set { SetValue(DisabledCheckBoxColorProperty, value); }
        }
        public Color DisabledCheckedCheckBoxColor {
            get { return (Color)GetValue(DisabledCheckedCheckBoxColorProperty); }
            set { SetValue(DisabledCheckedCheckBoxColorProperty, value); }
        }

        /// <summary>
        /// Each Actual* pairs an editor property with the theme property of the same meaning; a
        /// maintainer adding a color must add both and match them here.
        /// </summary>
        public Color ActualLabelColor { get { return Pick(CheckEdit.LabelColorProperty, LabelColor); } }
        public Color ActualDisabledLabelColor { get { return Pick(CheckEdit.DisabledLabelColorProperty, DisabledLabelColor); } }
        public Color ActualCheckBoxColor { get { return Pick(CheckEdit.CheckBoxColorProperty, CheckBoxColor); } }
        public Color ActualCheckedCheckBoxColor { get { return Pick(CheckEdit.CheckedCheckBoxColorProperty, CheckedCheckBoxColor); } }
        public Color ActualDisabledCheckBoxColor { get { return Pick(CheckEdit.DisabledCheckBoxColorProperty, DisabledCheckBoxColor); } }
        public Color ActualDisabledCheckedCheckBoxColor { get { return Pick(CheckEdit.DisabledCheckedCheckBoxColorProperty, DisabledCheckedCheckBoxColor); } }

        /// <summary>
        /// IsSet is true once the editor's property has been given a value, even one equal to its
        /// default. For example, setting CheckBoxColor on the CheckEdit makes ActualCheckBoxColor
        /// return it whatever the theme holds. Clearing the value brings back the theme color.
        /// </summary>
        Color Pick(BindableProperty ownerProperty, Color themeValue) {
            return Owner.IsSet(ownerProperty) ? (Color)Owner.GetValue(ownerProperty) : themeValue;
        }
    }
}
