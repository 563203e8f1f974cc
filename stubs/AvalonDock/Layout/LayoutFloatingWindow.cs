// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
namespace AvalonDock.Layout
{
    /// <summary>
    /// Floating windows are not supported: no layout ever holds one, so FindParent of this type
    /// always gives null.
    /// </summary>
    public abstract class LayoutFloatingWindow : LayoutElement
    {
    }
}
