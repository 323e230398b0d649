/*
 * Declares an empty static class with no members or shared state.
 */
namespace DevExpress.Xamarin.Android.Core.Internal {
	static class CoreInternal {
	}
}
