// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Controls;
using System.Windows.Markup;

namespace AvalonDock.Layout
{
    /// <summary>
    /// A container that lays its children out side by side (Horizontal) or one above the other.
    /// </summary>
    [ContentProperty("Children")]
    public abstract class LayoutGroup : LayoutElement, ILayoutContainer
    {
        private readonly LayoutElementCollection<LayoutElement> children;
        private Orientation orientation = Orientation.Horizontal;

        protected LayoutGroup()
        {
            children = new LayoutElementCollection<LayoutElement>(this);
        }

        public Orientation Orientation
        {
            get { return orientation; }
            set
            {
                orientation = value;
                OnLayoutChanged();
            }
        }

        public ObservableCollection<LayoutElement> Children
        {
            get { return children; }
        }

        IEnumerable<ILayoutElement> ILayoutContainer.Children
        {
            get { return children; }
        }
    }

    public class LayoutPanel : LayoutGroup
    {
    }

    public class LayoutAnchorablePaneGroup : LayoutGroup
    {
    }
}
