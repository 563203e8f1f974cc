/*
 * Switches that a view model exposes to turn its card, map, graph, tree and XML views on or off.
 */
namespace TalviLia.MVVMFramework.ViewModel
{
    public interface IAutomationMLViewModel
    {
        bool EnableCardView { get; set; }
        bool EnableMapView { get; set; }
        bool EnableGraphView { get; set; }
        bool EnableTreeView { get; set; }
        bool EnableXmlView { get; set; }
    }
}
