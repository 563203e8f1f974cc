// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Markup;

namespace AvalonDock.Layout
{
    /// <summary>
    /// A pane of anchorables, shown as a row of headers above the one selected anchorable.
    /// </summary>
    [ContentProperty("Children")]
    public class LayoutAnchorablePane : LayoutElement, ILayoutContainer
    {
        private readonly LayoutElementCollection<LayoutAnchorable> children;
        private GridLength dockWidth = new GridLength(1, GridUnitType.Star);

        public LayoutAnchorablePane()
        {
            children = new LayoutElementCollection<LayoutAnchorable>(this);
        }

        public LayoutAnchorablePane(LayoutAnchorable anchorable)
            : this()
        {
            children.Add(anchorable);
        }

        /// <summary>
        /// Width of the pane inside a horizontal group.
        /// </summary>
        public GridLength DockWidth
        {
            get { return dockWidth; }
            set
            {
                dockWidth = value;
                OnLayoutChanged();
            }
        }

        public ObservableCollection<LayoutAnchorable> Children
        {
            get { return children; }
        }

        IEnumerable<ILayoutElement> ILayoutContainer.Children
        {
            get { return children; }
        }

        /// <summary>
        /// The anchorable shown in the pane; the first visible one when this is not set or hidden.
        /// </summary>
        internal LayoutAnchorable SelectedContent { get; set; }
    }
}
