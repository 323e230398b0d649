/*
 * Namespace holding an empty static class with no members.
 */
namespace Com.Devexpress.Editors.Internal.Theme {
	static class EditorsInternalTheme {
	}
}
