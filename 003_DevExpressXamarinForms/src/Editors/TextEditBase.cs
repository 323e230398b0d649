/*
 * Defines the shared state of text-entry editors: the text itself, keyboard, cursor and selection
 * positions, read-only flag and character limit with its overflow mode and counter indent. Most
 * properties are registered through one BindableRegistrar; Keyboard is registered through
 * BindingUtils instead. SetSelection does not write SelectionStart or SelectionLength. It only
 * raises the internal SelectionSet event, so a selection takes effect only through whatever
 * subscribes to that event. Like TextEdit, the class narrows and caches the inherited theme style.
 */
using System;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public abstract partial class TextEditBase : EditBase {
        /// <summary>
        /// One registrar is shared by all the builder-based properties below; being static, it is
        /// created before the static property fields that use it.
        /// </summary>
        static readonly BindableRegistrar<TextEditBase> builder = BindableRegistrar.New<TextEditBase>();
        /// <summary>
        /// Starts at Keyboard.Default when nothing is set.
        /// </summary>
        public static readonly BindableProperty KeyboardProperty = BindingUtils.Instance.CreateBindableProperty((TextEditBase t) => t.Keyboard, Keyboard.Default);
        /// <summary>
        /// TwoWay is the default mode, so a binding that names no mode also pushes the user's edits
        /// back to the source.
        /// </summary>
        public static readonly BindableProperty TextProperty = builder.Register(x => x.Text).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty CursorPositionProperty = builder.Register(x => x.CursorPosition).AsProperty();
        public static readonly BindableProperty SelectionStartProperty = builder.Register(x => x.SelectionStart).AsProperty();
        public static readonly BindableProperty SelectionLengthProperty = builder.Register(x => x.SelectionLength).AsProperty();
        public static readonly BindableProperty SelectionOnFocusProperty = builder.Register(x => x.SelectionOnFocus).AsProperty();
        public static readonly BindableProperty IsReadOnlyProperty = builder.Register(x => x.IsReadOnly).AsProperty();
        public static readonly BindableProperty MaxCharacterCountProperty = builder.Register(x => x.MaxCharacterCount).AsProperty();
        /// <summary>
        /// This is the only builder-registered property here that is given an explicit default,
        /// OverflowMode.None.
        /// </summary>
        public static readonly BindableProperty MaxCharacterCountOverflowModeProperty = builder.Register(x => x.MaxCharacterCountOverflowMode).WithDefaultValue(OverflowMode.None).AsProperty();
        public static readonly BindableProperty CharacterCounterIndentProperty = builder.Register(x => x.CharacterCounterIndent).AsProperty();

        public Keyboard Keyboard {
            get { return (Keyboard)GetValue(KeyboardProperty); }
            set { SetValue(KeyboardProperty, value); }
        }
        public string Text {
            get { return (string)GetValue(TextProperty); }
            set { SetValue(TextProperty, value); }
        }
        public int CursorPosition {
            get { return (int)GetValue(CursorPositionProperty); }
            set { SetValue(CursorPositionProperty, value); }
        }
        public int SelectionStart {
            get { return (int)GetValue(SelectionStartProperty); }
            set { SetValue(SelectionStartProperty, value); }
        }
        public int SelectionLength {
            get { return (int)GetValue(SelectionLengthProperty); }
            set { SetValue(SelectionLengthProperty, value); }
        }
        public bool SelectionOnFocus {
            get { return (bool)GetValue(SelectionOnFocusProperty); }
            set { SetValue(SelectionOnFocusProperty, value); }
        }
        public bool IsReadOnly {
            get { return (bool)GetValue(IsReadOnlyProperty); }
            set { SetValue(IsReadOnlyProperty, value); }
        }
        public int MaxCharacterCount {
            get { return (int)GetValue(MaxCharacterCountProperty); }
            set { SetValue(MaxCharacterCountProperty, value); }
        }
        public OverflowMode MaxCharacterCountOverflowMode {
            get { return (OverflowMode)GetValue(MaxCharacterCountOverflowModeProperty); }
            set { SetValue(MaxCharacterCountOverflowModeProperty, value); }
        }
        public double CharacterCounterIndent {
            get { return (double)GetValue(CharacterCounterIndentProperty); }
            set { SetValue(CharacterCounterIndentProperty, value); }
        }

        /// <summary>
        /// Internal, so only code in the same assembly can subscribe; it carries the requested
        /// start and length unchanged.
        /// </summary>
        internal event EventHandler<SelectionSetEventArgs> SelectionSet;

        /// <summary>
        /// Selects the text range even when SelectionStart and SelectionLength already hold these
        /// values; int.MaxValue as the length selects up to the end of the text.
        /// </summary>
        public void SetSelection(int start, int length) {
            // With no subscribers the null-conditional call does nothing, and the request is
            // silently dropped.
            SelectionSet?.Invoke(this, new SelectionSetEventArgs(start, length));
        }
        public void SelectAll() {
            // Start 0 with length int.MaxValue covers any text length without reading Text, so it
            // also works when Text is null.
            SetSelection(0, int.MaxValue);
        }

        /// <summary>
        /// Filled on first read of DefaultThemeStyle and never cleared afterwards.
        /// </summary>
        TextEditBaseStyle defaultThemeStyle;
        internal TextEditBaseStyle DefaultThemeStyle {
            // Casts the EditBase style to TextEditBaseStyle. This throws InvalidCastException if
            // the base style is some other EditBaseStyle type.
            get { return defaultThemeStyle ?? (defaultThemeStyle = (TextEditBaseStyle)base.DefaultThemeStyle); }
        }
        /// <summary>
        /// Subclasses override this again with a more specific style, as TextEdit does, so the cast
        /// in their own DefaultThemeStyle succeeds.
        /// </summary>
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new TextEditBaseStyle(this);
        }
    }
}
