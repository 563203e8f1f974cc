// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System;
using System.Windows;

namespace AvalonDock.Layout
{
    /// <summary>
    /// A content that sits in an anchorable pane and can be hidden, shown again or closed.
    /// </summary>
    public class LayoutAnchorable : LayoutContent
    {
        public static readonly DependencyProperty IsVisibleProperty =
            DependencyProperty.Register("IsVisible", typeof(bool), typeof(LayoutAnchorable),
                new FrameworkPropertyMetadata(true, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnIsVisibleChanged));

        public event EventHandler IsVisibleChanged;

        public bool IsVisible
        {
            get { return (bool)GetValue(IsVisibleProperty); }
            set { SetValue(IsVisibleProperty, value); }
        }

        public bool IsHidden
        {
            get { return !IsVisible; }
        }

        /// <summary>
        /// True for the anchorable its pane shows; setting it selects the anchorable in its pane.
        /// </summary>
        public bool IsActive
        {
            get
            {
                var pane = Parent as LayoutAnchorablePane;
                return pane != null && pane.SelectedContent == this;
            }
            set
            {
                var pane = Parent as LayoutAnchorablePane;
                if (value && pane != null)
                {
                    pane.SelectedContent = this;
                    OnLayoutChanged();
                }
            }
        }

        // SetCurrentValue keeps a binding that a container style may have put on IsVisible.
        public void Show()
        {
            SetCurrentValue(IsVisibleProperty, true);
        }

        public void Hide()
        {
            SetCurrentValue(IsVisibleProperty, false);
        }

        /// <summary>
        /// Removes the anchorable from the layout.
        /// </summary>
        public void Close()
        {
            var pane = Parent as LayoutAnchorablePane;
            if (pane != null)
                pane.Children.Remove(this);
        }

        private static void OnIsVisibleChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var anchorable = (LayoutAnchorable)d;
            if (anchorable.IsVisibleChanged != null)
                anchorable.IsVisibleChanged(anchorable, EventArgs.Empty);
            anchorable.OnLayoutChanged();
        }
    }
}
