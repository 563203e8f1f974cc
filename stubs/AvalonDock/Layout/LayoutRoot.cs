// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System;
using System.Collections.Generic;
using System.Windows.Markup;

namespace AvalonDock.Layout
{
    /// <summary>
    /// Top of a layout tree; a DockingManager shows its RootPanel.
    /// </summary>
    [ContentProperty("RootPanel")]
    public class LayoutRoot : LayoutElement, ILayoutContainer
    {
        private LayoutPanel rootPanel;

        public LayoutRoot()
        {
            RootPanel = new LayoutPanel();
        }

        public LayoutPanel RootPanel
        {
            get { return rootPanel; }
            set
            {
                if (rootPanel != null)
                    rootPanel.Parent = null;
                rootPanel = value;
                if (rootPanel != null)
                    rootPanel.Parent = this;
                OnLayoutChanged();
            }
        }

        IEnumerable<ILayoutElement> ILayoutContainer.Children
        {
            get
            {
                if (rootPanel != null)
                    yield return rootPanel;
            }
        }

        /// <summary>
        /// Raised when an element is added, removed, hidden, shown or selected anywhere in the tree.
        /// </summary>
        internal event EventHandler Updated;

        internal void RaiseUpdated()
        {
            if (Updated != null)
                Updated(this, EventArgs.Empty);
        }
    }
}
