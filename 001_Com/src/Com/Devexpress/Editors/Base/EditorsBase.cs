/*
 * Declares an empty static class in this namespace; it holds no members or state.
 */
namespace Com.Devexpress.Editors.Base {
	static class EditorsBase {
	}
}
