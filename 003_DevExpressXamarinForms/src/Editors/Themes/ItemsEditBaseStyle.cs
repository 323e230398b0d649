/*
 * Theme style for editors built on ItemsEditBase, holding the four drop-down list colors a theme
 * can supply. Each color is a bindable property created through a registrar for this type, so a
 * theme can set it like any other bindable value. The Actual getters are what consumers read. Each
 * of them passes the inherited Pick the owner editor's property for the same purpose together with
 * this style's value. The drop-down item font size has no style value and comes from the owner
 * alone.
 */
using DevExpress.XamarinForms.Core.Internal;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class ItemsEditBaseStyle : EditBaseStyle {
        static readonly BindableRegistrar<ItemsEditBaseStyle> registrar = BindableRegistrar.New<ItemsEditBaseStyle>();
        public static readonly BindableProperty DropDownBackgroundColorProperty = registrar.Create(it => it.DropDownBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemBackgroundColorProperty = registrar.Create(it => it.DropDownSelectedItemBackgroundColor).AsProperty();
        public static readonly BindableProperty DropDownItemTextColorProperty = registrar.Create(it => it.DropDownItemTextColor).AsProperty();
        public static readonly BindableProperty DropDownSelectedItemTextColorProperty = registrar.Create(it => it.DropDownSelectedItemTextColor).AsProperty();

        public ItemsEditBaseStyle(ItemsEditBase owner) : base(owner) { }

        public Color DropDownBackgroundColor {
            get { return (Color)GetValue(DropDownBackgroundColorProperty); }
            set { SetValue(DropDownBackgroundColorProperty, value); }
        }
        public Color DropDownSelectedItemBackgroundColor {
            get { return (Color)GetValue(DropDownSelectedItemBackgroundColorProperty); }
            set { SetValue(DropDownSelectedItemBackgroundColorProperty, value); }
        }
        public Color DropDownItemTextColor {
            get { return (Color)GetValue(DropDownItemTextColorProperty); }
            set { SetValue(DropDownItemTextColorProperty, value); }
        }
        public Color DropDownSelectedItemTextColor {
            get { return (Color)GetValue(DropDownSelectedItemTextColorProperty); }
            set { SetValue(DropDownSelectedItemTextColorProperty, value); }
        }
        /// <summary>
        /// Pick gets the editor's own DropDownBackgroundColorProperty first and this style's value
        /// second; the other three Actual colors use the same pairing.
        /// </summary>
        public Color ActualDropDownBackgroundColor { get { return Pick(ItemsEditBase.DropDownBackgroundColorProperty, DropDownBackgroundColor); } }
        public Color ActualDropDownSelectedItemBackgroundColor { get { return Pick(ItemsEditBase.DropDownSelectedItemBackgroundColorProperty, DropDownSelectedItemBackgroundColor); } }
        public Color ActualDropDownItemTextColor { get { return Pick(ItemsEditBase.DropDownItemTextColorProperty, DropDownItemTextColor); } }
        public Color ActualDropDownSelectedItemTextColor { get { return Pick(ItemsEditBase.DropDownSelectedItemTextColorProperty, DropDownSelectedItemTextColor); } }
        /// <summary>
        /// The cast relies on the owner being an ItemsEditBase, which is the only type the
        /// constructor accepts.
        /// </summary>
        public double ActualDropDownItemFontSize { get { return ((ItemsEditBase)Owner).DropDownItemFontSize; } }
    }
}
