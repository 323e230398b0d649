/*
 * Reasons an auto-complete editor's text changed: user input, code, or a chosen suggestion.
 */
namespace DevExpress.XamarinForms.Editors {
    public enum AutoCompleteEditTextChangeReason {
        UserInput,
        ProgrammaticChange,
        SuggestionChosen
    }
}
