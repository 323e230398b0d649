/*
 * Namespace holding an empty static class with no members.
 */
namespace Com.Devexpress.Editors.Internal {
	static class EditorsInternal {
	}
}
