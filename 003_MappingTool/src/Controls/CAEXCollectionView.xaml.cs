using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for CAEXCollectionView.xaml
  /// </summary>
  public partial class CAEXCollectionView : UserControl
  {
    #region Properties

    /// <summary>
    /// Defaults to true, so the add button shows unless the code using this view turns it off.
    /// </summary>
    public static readonly DependencyProperty AllowAddProperty = DependencyProperty.Register("AllowAdd",
      typeof(bool), typeof(CAEXCollectionView), new PropertyMetadata(true));

    public static readonly DependencyProperty AllowDeleteProperty = DependencyProperty.Register("AllowDelete",
      typeof(bool), typeof(CAEXCollectionView), new PropertyMetadata(true));

    public static readonly DependencyProperty AllowEditElementProperty = DependencyProperty.Register("AllowEditElement",
      typeof(bool), typeof(CAEXCollectionView), new PropertyMetadata(true));

    public static readonly DependencyProperty AddToolTipDescriptionProperty =
      DependencyProperty.Register("AddToolTipDescription", typeof(string), typeof(CAEXCollectionView), new PropertyMetadata("add"));

    public static readonly DependencyProperty DeleteToolTipDescriptionProperty =
      DependencyProperty.Register("DeleteToolTipDescription", typeof(string), typeof(CAEXCollectionView), new PropertyMetadata("delete"));

    /// <summary>
    /// User controll acts tooltip description for the add button.
    /// </summary>
    public string AddToolTipDescription
    {
      get => (string)GetValue(AddToolTipDescriptionProperty);
      set => SetValue(AddToolTipDescriptionProperty, value);
    }

    /// <summary>
    /// True, if the add button is visible, else false.
    /// </summary>
    public bool AllowAdd
    {
      get => (bool)GetValue(AllowAddProperty);
      set => SetValue(AllowAddProperty, value);
    }

    /// <summary>
    /// True, if the delete button is visible, else false.
    /// </summary>
    public bool AllowDelete
    {
      get => (bool)GetValue(AllowDeleteProperty);
      set => SetValue(AllowDeleteProperty, value);
    }

    /// <summary>
    /// True, if it is allwed to edit a CAEXElement, else false.
    /// </summary>
    public bool AllowEditElement
    {
      get => (bool)GetValue(AllowEditElementProperty);
      set => SetValue(AllowEditElementProperty, value);
    }

    /// <summary>
    /// User controll acts tooltip description for the delete button.
    /// </summary>
    public string DeleteToolTipDescription
    {
      get => (string)GetValue(DeleteToolTipDescriptionProperty);
      set => SetValue(DeleteToolTipDescriptionProperty, value);
    }

    #endregion Properties

    public CAEXCollectionView()
    {
      // Must run first, because CommandButtons is null until InitializeComponent creates it.
      InitializeComponent();
      // Forwards this view's settings to the child button control. Source = this ties the bindings
      // to this view and not the inherited DataContext, so each view drives its own buttons.
      CommandButtons.SetBinding(AddDeleteItemControl.AllowAddProperty, new Binding("AllowAdd") { Source = this });
      CommandButtons.SetBinding(AddDeleteItemControl.AllowDeleteProperty, new Binding("AllowDelete") { Source = this });
      CommandButtons.SetBinding(AddDeleteItemControl.ButtonAddToolTipDescriptionProperty, new Binding("AddToolTipDescription") { Source = this });
      CommandButtons.SetBinding(AddDeleteItemControl.ButtonDeleteToolTipDescriptionProperty, new Binding("DeleteToolTipDescription") { Source = this });
      // The commands come from the collection view model that is the DataContext. It is a
      // CollectionViewSource, which a binding would replace by its View unless it binds directly
      // to the source.
      CommandButtons.SetBinding(AddDeleteItemControl.ButtonAddCommandProperty, new Binding("AddCommand") { BindsDirectlyToSource = true });
      CommandButtons.SetBinding(AddDeleteItemControl.ButtonDeleteCommandProperty, new Binding("DeleteCommand") { BindsDirectlyToSource = true });
      // Where the elements may not be edited, the buttons are disabled.
      CommandButtons.SetBinding(IsEnabledProperty, new Binding("AllowEditElement") { Source = this });
    }
  }
}
