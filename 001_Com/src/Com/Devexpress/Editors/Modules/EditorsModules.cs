/*
 * Declares an empty static class with no members or state to share.
 */
namespace Com.Devexpress.Editors.Modules {
	static class EditorsModules {
	}
}
