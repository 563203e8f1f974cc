// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Markup;
using System.Windows.Media;
using AvalonDock.Layout;

namespace AvalonDock
{
    /// <summary>
    /// Shows the panel tree of its Layout with the visible anchorables: groups side by side or one
    /// above the other with splitters between, each pane as a row of headers (title and a hide
    /// button) above its selected anchorable. Items of AnchorablesSource become anchorables whose
    /// Content is the item. There is no drag-docking and no floating window. The UIElement contents
    /// of the layout's anchorables are its logical children, shown or not, so that they inherit its
    /// DataContext and resources.
    /// </summary>
    [ContentProperty("Layout")]
    public class DockingManager : Control
    {
        public static readonly DependencyProperty AnchorablesSourceProperty =
            DependencyProperty.Register("AnchorablesSource", typeof(IEnumerable), typeof(DockingManager),
                new FrameworkPropertyMetadata(null, OnAnchorablesSourceChanged));

        private readonly Border root = new Border();
        private LayoutRoot layout;
        private readonly List<LayoutAnchorable> sourceAnchorables = new List<LayoutAnchorable>();
        // One presenter per anchorable for its whole life, so that a content element never has to
        // leave one presenter for another; rebuilding only moves the presenters between panels.
        private readonly ConditionalWeakTable<LayoutAnchorable, ContentPresenter> presenters = new ConditionalWeakTable<LayoutAnchorable, ContentPresenter>();
        private readonly List<Panel> panels = new List<Panel>();
        private readonly List<object> logicalContents = new List<object>();

        public DockingManager()
        {
            AddVisualChild(root);
            Layout = new LayoutRoot();
        }

        public LayoutRoot Layout
        {
            get { return layout; }
            set
            {
                if (layout != null)
                    layout.Updated -= LayoutRootUpdated;
                layout = value;
                if (layout != null)
                    layout.Updated += LayoutRootUpdated;
                LoadAnchorablesSource();
                Refresh();
            }
        }

        /// <summary>
        /// Each item becomes a LayoutAnchorable whose Content and DataContext are the item.
        /// </summary>
        public IEnumerable AnchorablesSource
        {
            get { return (IEnumerable)GetValue(AnchorablesSourceProperty); }
            set { SetValue(AnchorablesSourceProperty, value); }
        }

        /// <summary>
        /// Picks the template that shows an anchorable's content.
        /// </summary>
        public DataTemplateSelector LayoutItemTemplateSelector { get; set; }

        /// <summary>
        /// Picks, per AnchorablesSource item, a style for its LayoutAnchorable (the style's
        /// TargetType is LayoutAnchorable, its bindings read the item).
        /// </summary>
        public StyleSelector LayoutItemContainerStyleSelector { get; set; }

        public ILayoutUpdateStrategy LayoutUpdateStrategy { get; set; }

        private static void OnAnchorablesSourceChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var manager = (DockingManager)d;
            var oldSource = e.OldValue as INotifyCollectionChanged;
            if (oldSource != null)
                oldSource.CollectionChanged -= manager.AnchorablesSourceCollectionChanged;
            var newSource = e.NewValue as INotifyCollectionChanged;
            if (newSource != null)
                newSource.CollectionChanged += manager.AnchorablesSourceCollectionChanged;
            manager.LoadAnchorablesSource();
        }

        private void AnchorablesSourceCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (e.Action == NotifyCollectionChangedAction.Reset)
            {
                LoadAnchorablesSource();
                return;
            }
            if (e.OldItems != null)
            {
                foreach (var item in e.OldItems)
                {
                    var anchorable = sourceAnchorables.FirstOrDefault(a => a.Content == item);
                    if (anchorable != null)
                    {
                        sourceAnchorables.Remove(anchorable);
                        anchorable.Close();
                    }
                }
            }
            if (e.NewItems != null)
            {
                foreach (var item in e.NewItems)
                    AddAnchorable(item);
            }
        }

        /// <summary>
        /// Replaces the anchorables made from AnchorablesSource by new ones in the current layout.
        /// </summary>
        private void LoadAnchorablesSource()
        {
            foreach (var anchorable in sourceAnchorables)
                anchorable.Close();
            sourceAnchorables.Clear();
            if (AnchorablesSource != null && layout != null)
            {
                foreach (var item in AnchorablesSource)
                    AddAnchorable(item);
            }
        }

        private void AddAnchorable(object item)
        {
            var anchorable = new LayoutAnchorable() { Content = item, DataContext = item };
            if (LayoutItemContainerStyleSelector != null)
            {
                var style = LayoutItemContainerStyleSelector.SelectStyle(item, anchorable);
                if (style != null)
                    anchorable.Style = style;
            }

            var pane = layout.Descendents().OfType<LayoutAnchorablePane>().FirstOrDefault();
            if (LayoutUpdateStrategy == null || !LayoutUpdateStrategy.BeforeInsertAnchorable(layout, anchorable, pane))
            {
                if (pane == null)
                {
                    pane = new LayoutAnchorablePane();
                    layout.RootPanel.Children.Add(pane);
                }
                pane.Children.Add(anchorable);
            }
            if (LayoutUpdateStrategy != null)
                LayoutUpdateStrategy.AfterInsertAnchorable(layout, anchorable);

            sourceAnchorables.Add(anchorable);
            anchorable.IsActive = true;
        }

        private void LayoutRootUpdated(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Builds the shown tree anew from the layout.
        /// </summary>
        private void Refresh()
        {
            // The presenters leave the old panels first, so that the new ones can take them.
            foreach (var panel in panels)
                panel.Children.Clear();
            panels.Clear();
            UpdateLogicalContents();
            root.Child = layout == null || layout.RootPanel == null ? null : Build(layout.RootPanel);
        }

        /// <summary>
        /// Takes the UIElement content of each anchorable in the layout as a logical child and lets
        /// go of the contents that left it.
        /// </summary>
        private void UpdateLogicalContents()
        {
            var contents = layout == null ? new List<object>() : layout.Descendents().OfType<LayoutAnchorable>()
                .Select(anchorable => anchorable.Content).OfType<UIElement>().Cast<object>().ToList();
            foreach (var content in logicalContents.Except(contents).ToList())
            {
                logicalContents.Remove(content);
                RemoveLogicalChild(content);
            }
            foreach (var content in contents.Except(logicalContents).ToList())
            {
                logicalContents.Add(content);
                AddLogicalChild(content);
            }
        }

        protected override IEnumerator LogicalChildren
        {
            get { return logicalContents.GetEnumerator(); }
        }

        private UIElement Build(LayoutElement element)
        {
            var group = element as LayoutGroup;
            if (group != null)
                return BuildGroup(group);
            var pane = element as LayoutAnchorablePane;
            if (pane != null)
                return BuildPane(pane);
            return null;
        }

        /// <summary>
        /// A grid with a cell per child that shows anything, and splitters between the cells.
        /// </summary>
        private UIElement BuildGroup(LayoutGroup group)
        {
            var parts = group.Children.Select(child => new { Child = child, Visual = Build(child) })
                .Where(part => part.Visual != null).ToList();
            if (parts.Count == 0)
                return null;

            var horizontal = group.Orientation == Orientation.Horizontal;
            var grid = new Grid();
            panels.Add(grid);
            for (int i = 0; i < parts.Count; i++)
            {
                if (i > 0)
                {
                    var splitter = new GridSplitter()
                    {
                        HorizontalAlignment = HorizontalAlignment.Stretch,
                        VerticalAlignment = VerticalAlignment.Stretch,
                        ResizeBehavior = GridResizeBehavior.PreviousAndNext,
                        ResizeDirection = horizontal ? GridResizeDirection.Columns : GridResizeDirection.Rows
                    };
                    AddCell(grid, splitter, horizontal, new GridLength(4));
                }
                var pane = parts[i].Child as LayoutAnchorablePane;
                var size = horizontal && pane != null ? pane.DockWidth : new GridLength(1, GridUnitType.Star);
                AddCell(grid, parts[i].Visual, horizontal, size);
            }
            return grid;
        }

        private static void AddCell(Grid grid, UIElement visual, bool horizontal, GridLength size)
        {
            if (horizontal)
            {
                grid.ColumnDefinitions.Add(new ColumnDefinition() { Width = size });
                Grid.SetColumn(visual, grid.ColumnDefinitions.Count - 1);
            }
            else
            {
                grid.RowDefinitions.Add(new RowDefinition() { Height = size });
                Grid.SetRow(visual, grid.RowDefinitions.Count - 1);
            }
            grid.Children.Add(visual);
        }

        /// <summary>
        /// A row of headers above the selected anchorable; null when no anchorable is visible.
        /// </summary>
        private UIElement BuildPane(LayoutAnchorablePane pane)
        {
            var shown = pane.Children.Where(anchorable => anchorable.IsVisible).ToList();
            if (shown.Count == 0)
                return null;
            var selected = shown.Contains(pane.SelectedContent) ? pane.SelectedContent : shown[0];

            var headers = new WrapPanel();
            panels.Add(headers);
            foreach (var anchorable in shown)
                headers.Children.Add(BuildHeader(anchorable, anchorable == selected));

            var body = new DockPanel();
            panels.Add(body);
            DockPanel.SetDock(headers, Dock.Top);
            body.Children.Add(headers);
            body.Children.Add(GetPresenter(selected));
            return body;
        }

        private static UIElement BuildHeader(LayoutAnchorable anchorable, bool selected)
        {
            var icon = new Image() { Width = 16, Height = 16, Margin = new Thickness(0, 0, 4, 0) };
            icon.SetBinding(Image.SourceProperty, new Binding("IconSource") { Source = anchorable });
            var title = new TextBlock() { FontWeight = selected ? FontWeights.Bold : FontWeights.Normal, VerticalAlignment = VerticalAlignment.Center };
            title.SetBinding(TextBlock.TextProperty, new Binding("Title") { Source = anchorable });
            var hide = new Button() { Content = "\u00D7", Margin = new Thickness(6, 0, 0, 0), Padding = new Thickness(3, 0, 3, 0) };
            hide.Click += (sender, e) =>
            {
                // Handled, so that the click does not reach the header and select the hidden pane.
                e.Handled = true;
                anchorable.Hide();
            };

            var content = new StackPanel() { Orientation = Orientation.Horizontal };
            content.Children.Add(icon);
            content.Children.Add(title);
            content.Children.Add(hide);
            var header = new Button() { Content = content, Padding = new Thickness(4, 2, 4, 2) };
            header.Click += (sender, e) => anchorable.IsActive = true;
            return header;
        }

        private ContentPresenter GetPresenter(LayoutAnchorable anchorable)
        {
            var presenter = presenters.GetValue(anchorable, key =>
            {
                var created = new ContentPresenter();
                created.SetBinding(ContentPresenter.ContentProperty, new Binding("Content") { Source = key });
                return created;
            });
            presenter.ContentTemplateSelector = LayoutItemTemplateSelector;
            return presenter;
        }

        protected override int VisualChildrenCount
        {
            get { return 1; }
        }

        protected override Visual GetVisualChild(int index)
        {
            return root;
        }

        protected override Size MeasureOverride(Size constraint)
        {
            root.Measure(constraint);
            return root.DesiredSize;
        }

        protected override Size ArrangeOverride(Size arrangeBounds)
        {
            root.Arrange(new Rect(arrangeBounds));
            return arrangeBounds;
        }
    }
}
