/*
 * Autocomplete text editor built on ItemsEditBase. It offers bindable text, cursor and selection
 * positions, loading state, no-suggestion text, a submit icon and its colors, and a read-only
 * chosen suggestion. Most properties are registered through a shared BindableRegistrar. Text binds
 * two-way by default. Code holding the editor as IAutoCompleteEditController raises TextChanged,
 * SuggestionChosen and QuerySubmitted through it, and those events carry the current Text and
 * ChosenSuggestion.
 */
using System;
using System.ComponentModel;
using DevExpress.XamarinForms.Core.Internal;
using DevExpress.XamarinForms.Editors.Themes;
using Xamarin.Forms;

namespace DevExpress.XamarinForms.Editors {
    public class AutoCompleteEdit : ItemsEditBase, IAutoCompleteEditController {
        /// <summary>
        /// Static field initializers run in textual order, so the registrar must stay above the
        /// properties that use it, or it would still be null when they register.
        /// </summary>
        static readonly BindableRegistrar<AutoCompleteEdit> builder = BindableRegistrar.New<AutoCompleteEdit>();
        /// <summary>
        /// TwoWay by default, so a binding on Text receives the user's edits without setting Mode.
        /// </summary>
        public static readonly BindableProperty TextProperty = builder.Register(x => x.Text).WithDefaultBinding(BindingMode.TwoWay).AsProperty();
        public static readonly BindableProperty CursorPositionProperty = builder.Register(x => x.CursorPosition).AsProperty();
        public static readonly BindableProperty SelectionStartProperty = builder.Register(x => x.SelectionStart).AsProperty();
        public static readonly BindableProperty SelectionLengthProperty = builder.Register(x => x.SelectionLength).AsProperty();
        public static readonly BindableProperty NoSuggestionsTextProperty = builder.Register(x => x.NoSuggestionsText).AsProperty();
        public static readonly BindableProperty IsLoadingInProgressProperty = builder.Register(x => x.IsLoadingInProgress).AsProperty();
        /// <summary>
        /// Loading progress mode starts at Auto.
        /// </summary>
        public static readonly BindableProperty LoadingProgressModeProperty = builder.Register(x => x.LoadingProgressMode).WithDefaultValue(LoadingProgressMode.Auto).AsProperty();
        /// <summary>
        /// SubmitIcon uses Create with a change callback. The callback passes the old icon, the new
        /// icon and OnSubmitIconPropertyChanged to OnIconChanged.
        /// </summary>
        public static readonly BindableProperty SubmitIconProperty = builder.Create(t => t.SubmitIcon).WithDefaultValue(default(ImageSource)).WhenChanged((e, o, n) => e.OnIconChanged(o, n, e.OnSubmitIconPropertyChanged)).AsProperty();
        /// <summary>
        /// Submit icon visibility starts at Auto.
        /// </summary>
        public static readonly BindableProperty SubmitIconVisibilityProperty = builder.Register(x => x.SubmitIconVisibility).WithDefaultValue(IconVisibility.Auto).AsProperty();
        public static readonly BindableProperty SubmitIconColorProperty = builder.Register(x => x.SubmitIconColor).AsProperty();
        public static readonly BindableProperty WaitIndicatorColorProperty = builder.Register(x => x.WaitIndicatorColor).AsProperty();
        /// <summary>
        /// The key stays internal, so only this assembly can assign the value. The public property
        /// below is for reading and binding.
        /// </summary>
        internal static readonly BindablePropertyKey ChosenSuggestionPropertyKey = BindingUtils.Instance.CreateBindablePropertyReadOnly((AutoCompleteEdit t) => t.ChosenSuggestion, null);
        public static readonly BindableProperty ChosenSuggestionProperty = ChosenSuggestionPropertyKey.BindableProperty;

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
        public string NoSuggestionsText {
            get { return (string)GetValue(NoSuggestionsTextProperty); }
            set { SetValue(NoSuggestionsTextProperty, value); }
        }
        public bool IsLoadingInProgress {
            get { return (bool)GetValue(IsLoadingInProgressProperty); }
            set { SetValue(IsLoadingInProgressProperty, value); }
        }
        public LoadingProgressMode LoadingProgressMode {
            get { return (LoadingProgressMode)GetValue(LoadingProgressModeProperty); }
            set { SetValue(LoadingProgressModeProperty, value); }
        }
        public ImageSource SubmitIcon {
            get { return (ImageSource)GetValue(SubmitIconProperty); }
            set { SetValue(SubmitIconProperty, value); }
        }
        public IconVisibility SubmitIconVisibility {
            get { return (IconVisibility)GetValue(SubmitIconVisibilityProperty); }
            set { SetValue(SubmitIconVisibilityProperty, value); }
        }
        public Color SubmitIconColor {
            get { return (Color)GetValue(SubmitIconColorProperty); }
            set { SetValue(SubmitIconColorProperty, value); }
        }
        public Color WaitIndicatorColor {
            get { return (Color)GetValue(WaitIndicatorColorProperty); }
            set { SetValue(WaitIndicatorColorProperty, value); }
        }
        /// <summary>
        /// No setter; the value changes only through ChosenSuggestionPropertyKey.
        /// </summary>
        public object ChosenSuggestion {
            get { return GetValue(ChosenSuggestionProperty); }
        }

        public event EventHandler<AutoCompleteEditTextChangedEventArgs> TextChanged;
        public event EventHandler<AutoCompleteEditSuggestionChosenEventArgs> SuggestionChosen;
        public event EventHandler<AutoCompleteEditQuerySubmittedEventArgs> QuerySubmitted;

        AutoCompleteEditStyle defaultThemeStyle;
        internal AutoCompleteEditStyle DefaultThemeStyle {
            // Cached on first access. The cast expects the base style to be an
            // AutoCompleteEditStyle, which CreateDefaultThemeStyle below produces.
            get { return defaultThemeStyle ?? (defaultThemeStyle = (AutoCompleteEditStyle)base.DefaultThemeStyle); }
        }
        protected override EditBaseStyle CreateDefaultThemeStyle() {
            return new AutoCompleteEditStyle(this);
        }

        protected override void OnBindingContextChanged() {
            // The base handling runs first, then the current SubmitIcon is passed to
            // SetInheritedContext.
            base.OnBindingContextChanged();
            SetInheritedContext(SubmitIcon);
        }
        void OnSubmitIconPropertyChanged(object sender, PropertyChangedEventArgs e) {
            // Property changes on the submit icon are reported as IconType.Submit changes with the
            // same property name.
            RaiseIconPropertyChanged(IconType.Submit, e.PropertyName);
        }
        /// <summary>
        /// These are explicit interface implementations, so events can be raised only through an
        /// IAutoCompleteEditController reference.
        /// </summary>
        void IAutoCompleteEditController.SendTextChanged(AutoCompleteEditTextChangeReason reason) {
            TextChanged?.Invoke(this, new AutoCompleteEditTextChangedEventArgs(reason));
        }
        void IAutoCompleteEditController.SendSuggestionChosen() {
            // The args carry ChosenSuggestion as it stands at call time.
            SuggestionChosen?.Invoke(this, new AutoCompleteEditSuggestionChosenEventArgs(ChosenSuggestion));
        }
        void IAutoCompleteEditController.SendQuerySubmited() {
            // Text and ChosenSuggestion are read when the call is made, so later edits do not
            // change the args already sent.
            QuerySubmitted?.Invoke(this, new AutoCompleteEditQuerySubmittedEventArgs(Text, ChosenSuggestion));
        }
    }
}
