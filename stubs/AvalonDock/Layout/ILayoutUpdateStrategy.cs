// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
namespace AvalonDock.Layout
{
    /// <summary>
    /// Places the anchorables that a DockingManager makes for the items of its AnchorablesSource.
    /// </summary>
    public interface ILayoutUpdateStrategy
    {
        /// <summary>
        /// Returns true when it has put the anchorable into the layout itself; on false the manager
        /// adds it to destinationContainer (the first anchorable pane, or null when there is none).
        /// </summary>
        bool BeforeInsertAnchorable(LayoutRoot layout, LayoutAnchorable anchorableToShow, ILayoutContainer destinationContainer);

        void AfterInsertAnchorable(LayoutRoot layout, LayoutAnchorable anchorableShown);
    }
}
