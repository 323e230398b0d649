/*
 * Horizontal sides where an editor's icon can be placed: left or right.
 */
namespace DevExpress.XamarinForms.Editors
{
	public enum IconHorizontalPosition {
		Left,
		Right
    }
}
