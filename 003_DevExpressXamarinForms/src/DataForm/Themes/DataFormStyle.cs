/*
 * Holds a data form's appearance values as bindable properties on an Element whose Parent is the
 * owning DataFormView, and hands the instance to ThemeManager when it is constructed. Each
 * property is declared once as a static field through the registrar and exposed by a CLR property
 * that casts GetValue and forwards to SetValue. Bindings, styles, theme code and direct assignment
 * therefore all read and write the same stored value.
 */
using Xamarin.Forms;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Core.Themes;

namespace DevExpress.XamarinForms.DataForm.Themes
{
    public class DataFormStyle : Element
    {
        /// <summary>
        /// One registrar for this declaring type. Every property field below is created through it
        /// from a lambda that names the CLR property the field backs.
        /// </summary>
        private static readonly BindableRegistrar<DataFormStyle> registrar = BindableRegistrar.New<DataFormStyle>();

        /// <summary>
        /// Because the lambda refers to the member itself rather than to a string, renaming a CLR
        /// property keeps it and its field in step at compile time. Each field follows the
        /// Xamarin.Forms convention of the CLR name plus "Property".
        /// </summary>
        public static readonly BindableProperty ContentPaddingProperty =
            registrar.Create(it => it.ContentPadding).AsProperty();
        public static readonly BindableProperty GroupHeaderBackgroundColorProperty =
            registrar.Create(it => it.GroupHeaderBackgroundColor).AsProperty();
        public static readonly BindableProperty GroupHeaderTextColorProperty =
            registrar.Create(it => it.GroupHeaderTextColor).AsProperty();
        public static readonly BindableProperty GroupHeaderPaddingProperty =
            registrar.Create(it => it.GroupHeaderPadding).AsProperty();
        public static readonly BindableProperty EditorErrorColorProperty =
            registrar.Create(it => it.EditorErrorColor).AsProperty();
        public static readonly BindableProperty EditorHelpTextColorProperty =
            registrar.Create(it => it.EditorHelpTextColor).AsProperty();
        public static readonly BindableProperty EditorLabelColorProperty =
            registrar.Create(it => it.EditorLabelColor).AsProperty();
        public static readonly BindableProperty EditorLabelIndentProperty =
            registrar.Create(it => it.EditorLabelIndent).AsProperty();
        public static readonly BindableProperty EditorPaddingProperty =
            registrar.Create(it => it.EditorPadding).AsProperty();
        public static readonly BindableProperty EditorHorizontalSpacingProperty =
            registrar.Create(it => it.EditorHorizontalSpacing).AsProperty();
        public static readonly BindableProperty ReserveBottomTextLineProperty =
            registrar.Create(it => it.ReserveBottomTextLine).AsProperty();
        public static readonly BindableProperty RowSeparatorColorProperty =
            registrar.Create(it => it.RowSeparatorColor).AsProperty();
        public static readonly BindableProperty RowSeparatorThicknessProperty =
            registrar.Create(it => it.RowSeparatorThickness).AsProperty();
        public static readonly BindableProperty IsLastRowSeparatorVisibleProperty =
            registrar.Create(it => it.IsLastRowSeparatorVisible).AsProperty();

        /// <summary>
        /// Parent is assigned first, so the instance is already attached to its owner form when
        /// ThemeManager.Initialize receives it.
        /// </summary>
        public DataFormStyle(DataFormView ownerDataForm)
        {
            Parent = ownerDataForm;
            ThemeManager.Initialize(this);
        }

        /// <summary>
        /// Getters unbox with a direct cast, so the stored value must be exactly the declared type
        /// (Thickness here); a value of any other type makes the getter throw InvalidCastException.
        /// </summary>
        public Thickness ContentPadding
        {
            get { return (Thickness)GetValue(ContentPaddingProperty); }
            set { SetValue(ContentPaddingProperty, value); }
        }
        /// <summary>
        /// Color properties follow the same pattern. Each setter goes through SetValue, so a
        /// binding or style on the same property can replace a value assigned here.
        /// </summary>
        public Color GroupHeaderBackgroundColor
        {
            get { return (Color)GetValue(GroupHeaderBackgroundColorProperty); }
            set { SetValue(GroupHeaderBackgroundColorProperty, value); }
        }
        public Color GroupHeaderTextColor
        {
            get { return (Color)GetValue(GroupHeaderTextColorProperty); }
            set { SetValue(GroupHeaderTextColorProperty, value); }
        }
        public Thickness GroupHeaderPadding
        {
            get { return (Thickness)GetValue(GroupHeaderPaddingProperty); }
            set { SetValue(GroupHeaderPaddingProperty, value); }
        }
        public Color EditorErrorColor
        {
            get { return (Color)GetValue(EditorErrorColorProperty); }
            set { SetValue(EditorErrorColorProperty, value); }
        }
        public Color EditorHelpTextColor
        {
            get { return (Color)GetValue(EditorHelpTextColorProperty); }
            set { SetValue(EditorHelpTextColorProperty, value); }
        }
        public Color EditorLabelColor
        {
            get { return (Color)GetValue(EditorLabelColorProperty); }
            set { SetValue(EditorLabelColorProperty, value); }
        }
        /// <summary>
        /// Unboxing to double requires a boxed double; an int stored through SetValue would make
        /// this getter throw rather than convert.
        /// </summary>
        public double EditorLabelIndent
        {
            get { return (double)GetValue(EditorLabelIndentProperty); }
            set { SetValue(EditorLabelIndentProperty, value); }
        }
        public Thickness EditorPadding
        {
            get { return (Thickness)GetValue(EditorPaddingProperty); }
            set { SetValue(EditorPaddingProperty, value); }
        }
        public double EditorHorizontalSpacing
        {
            get { return (double)GetValue(EditorHorizontalSpacingProperty); }
            set { SetValue(EditorHorizontalSpacingProperty, value); }
        }
        /// <summary>
        /// Bool flags follow the same pattern and read back exactly the boxed bool that was stored.
        /// </summary>
        public bool ReserveBottomTextLine
        {
            get { return (bool)GetValue(ReserveBottomTextLineProperty); }
            set { SetValue(ReserveBottomTextLineProperty, value); }
        }
        public Color RowSeparatorColor
        {
            get { return (Color)GetValue(RowSeparatorColorProperty); }
            set { SetValue(RowSeparatorColorProperty, value); }
        }
        /// <summary>
        /// Numeric like EditorLabelIndent and EditorHorizontalSpacing: no range is enforced here,
        /// so any double, including a negative one, is stored as given.
        /// </summary>
        public double RowSeparatorThickness
        {
            get { return (double)GetValue(RowSeparatorThicknessProperty); }
            set { SetValue(RowSeparatorThicknessProperty, value); }
        }
        public bool IsLastRowSeparatorVisible
        {
            get { return (bool)GetValue(IsLastRowSeparatorVisibleProperty); }
            set { SetValue(IsLastRowSeparatorVisibleProperty, value); }
        }

    }
}
