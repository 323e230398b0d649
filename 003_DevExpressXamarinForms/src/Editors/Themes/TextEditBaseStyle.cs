/*
 * Text editor theme style that exposes only CharacterCounterIndent, read straight from the
 * TextEditBase owner.
 */
namespace DevExpress.XamarinForms.Editors.Themes {
    public partial class TextEditBaseStyle : EditBaseStyle {
        public TextEditBaseStyle(TextEditBase owner) : base(owner) { }

        public double ActualCharacterCounterIndent { get { return ((TextEditBase)Owner).CharacterCounterIndent; } }
    }
}
