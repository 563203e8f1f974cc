using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Controls.Ribbon;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for CollapsibleColumnHeader.xaml
  /// </summary>
  public partial class CollapsibleColumnHeader : UserControl
  {
    #region Properties

    public static readonly DependencyProperty ColumnProperty =
      DependencyProperty.Register("Column", typeof(GridViewColumn), typeof(CollapsibleColumnHeader));

    /// <summary>
    /// Defaults to false, so the column starts not expanded.
    /// </summary>
    public static readonly DependencyProperty ExpandColumnProperty =
      DependencyProperty.Register("ExpandColumn", typeof(bool),
      typeof(CollapsibleColumnHeader), new PropertyMetadata(false));

    public static readonly DependencyProperty HeaderImageSourceProperty =
      DependencyProperty.Register("HeaderImageSource", typeof(ImageSource),
      typeof(CollapsibleColumnHeader));

    public static readonly DependencyProperty HeaderNameProperty =
      DependencyProperty.Register("HeaderName", typeof(string),
      typeof(CollapsibleColumnHeader), new PropertyMetadata("Header"));

    /// <summary>
    /// The default "Show" feeds both the toggle button tooltip and the split button tooltip
    /// description.
    /// </summary>
    public static readonly DependencyProperty HeaderToolTipProperty =
      DependencyProperty.Register("HeaderToolTip", typeof(string),
      typeof(CollapsibleColumnHeader), new PropertyMetadata("Show"));

    /// <summary>
    /// Defaults to false, so the toggle button starts unchecked.
    /// </summary>
    public static readonly DependencyProperty ShowColumnProperty =
      DependencyProperty.Register("ShowColumn", typeof(bool),
      typeof(CollapsibleColumnHeader), new PropertyMetadata(false));

    /// <summary>
    /// The related column of this custom header.
    /// </summary>
    public GridViewColumn Column
    {
      get => (GridViewColumn)GetValue(ColumnProperty);
      set => SetValue(ColumnProperty, value);
    }

    /// <summary>
    /// True, if column header control was clicked by user to expand the column.
    /// </summary>
    public bool ExpandColumn
    {
      get => (bool)GetValue(ExpandColumnProperty);
      set => SetValue(ExpandColumnProperty, value);
    }

    /// <summary>
    /// Image source of the header (e.g. like a power supply icon in a column for
    /// extrnal power supplies).
    /// </summary>
    public ImageSource HeaderImageSource
    {
      get => (ImageSource)GetValue(HeaderImageSourceProperty);
      set => SetValue(HeaderImageSourceProperty, value);
    }

    /// <summary>
    /// Can be used to show a text on the header.
    /// </summary>
    public string HeaderName
    {
      get => (string)GetValue(HeaderNameProperty);
      set => SetValue(HeaderNameProperty, value);
    }

    /// <summary>
    /// Can be used to show a tooltip on the header.
    /// </summary>
    public string HeaderToolTip
    {
      get => (string)GetValue(HeaderToolTipProperty);
      set => SetValue(HeaderToolTipProperty, value);
    }

    /// <summary>
    /// True, if the control related column is visible, else false.
    /// </summary>
    public bool ShowColumn
    {
      get => (bool)GetValue(ShowColumnProperty);
      set => SetValue(ShowColumnProperty, value);
    }

    #endregion Properties

    public CollapsibleColumnHeader()
    {
      // Must run first, because the named buttons and text block are null until it does. The
      // bindings below use Source = this, so they read this header's own properties and not the
      // inherited DataContext. ToggleButton.IsChecked binds two-way by default, so clicking the
      // toggle writes back to ShowColumn.
      InitializeComponent();
      // Binding for the tooltip.
      ShowButton.SetBinding(ToolTipProperty, new Binding("HeaderToolTip") { Source = this });
      // Binding for to show or hide the related column of the grid view.
      ShowButton.SetBinding(System.Windows.Controls.Primitives.ToggleButton.IsCheckedProperty, new Binding("ShowColumn") { Source = this });
      // Binding for the image of the control.
      SplitButton.SetBinding(RibbonMenuButton.SmallImageSourceProperty, new Binding("HeaderImageSource") { Source = this });
      // HeaderName is used both as the tooltip title here and as the header text below.
      SplitButton.SetBinding(RibbonMenuButton.ToolTipTitleProperty, new Binding("HeaderName") { Source = this });
      // This is the same HeaderToolTip string as the toggle button tooltip.
      SplitButton.SetBinding(RibbonMenuButton.ToolTipDescriptionProperty, new Binding("HeaderToolTip") { Source = this });
      // Binding for the header text name.
      HeaderTextBlock.SetBinding(TextBlock.TextProperty, new Binding("HeaderName") { Source = this });
      // Auto size the column to the actual width
      if (Column != null)
      {
        // This is the same auto-size step as in HeaderButtonClick, and it is skipped while Column
        // is unset.
        Column.Width = Column.ActualWidth;
        Column.Width = double.NaN;
      }
    }

    /// <summary>
    /// Hide or show the related column of the grid view.
    /// </summary>
    /// <param name="sender">Not used.</param>
    /// <param name="e">Not used.</param>
    private void HeaderButtonClick(object sender, RoutedEventArgs e)
    {
      // Auto size the column to the actual width
      if (Column != null)
      {
        // Setting a concrete width first makes the NaN that follows a real change, so the GridView
        // re-measures and auto-sizes the column. Setting NaN while the width is already NaN would
        // do nothing.
        Column.Width = Column.ActualWidth;
        Column.Width = double.NaN;
      }
    }

    /// <summary>
    /// Expand or collapse the related column of the grid view.
    /// </summary>
    /// <param name="sender">Not used.</param>
    /// <param name="e">Not used.</param>
    private void RibbonButtonClick(object sender, RoutedEventArgs e)
    {
      // Change toggle state for the related column.
      ExpandColumn = !ExpandColumn;
    }
  }
}
