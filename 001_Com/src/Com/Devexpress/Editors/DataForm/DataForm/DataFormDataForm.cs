/*
 * Declares an empty static class in this namespace, with no members or state.
 */
namespace Com.Devexpress.Editors.DataForm.DataForm {
	static class DataFormDataForm {
	}
}
