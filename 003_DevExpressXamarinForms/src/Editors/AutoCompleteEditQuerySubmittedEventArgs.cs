using System;

namespace DevExpress.XamarinForms.Editors {
    public class AutoCompleteEditQuerySubmittedEventArgs : EventArgs {
        public AutoCompleteEditQuerySubmittedEventArgs(string text, object chosenSuggestion) {
            Text = text;
            ChosenSuggestion = chosenSuggestion;
        }
        public string Text { get; }
        /// <summary>
        /// Null when the query was submitted as typed text rather than by picking a suggestion.
        /// </summary>
        public object ChosenSuggestion { get; }
    }
}
