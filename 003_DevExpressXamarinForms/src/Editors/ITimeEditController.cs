/*
 * Internal time editor controller that reports time icon clicks and whether a handler exists.
 */
namespace DevExpress.XamarinForms.Editors
{
	interface ITimeEditController : IEditController
	{
		bool SendTimeIconClicked();
		bool HasTimeIconClickedHandler { get; }
    }
}
