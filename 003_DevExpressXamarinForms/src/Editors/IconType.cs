/*
 * Internal list of every icon kind an editor can show, from start and end to password visibility.
 */
namespace DevExpress.XamarinForms.Editors
{
	enum IconType {
		Start,
		End,
		Error,
		Clear,
		Date,
		Time,
		DropDown,
		DropUp,
		Submit,
		IncValue,
		DecValue,
		ShowPassword,
		HidePassword,
	}
}
