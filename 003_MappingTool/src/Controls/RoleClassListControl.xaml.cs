using System.Windows.Controls;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for RoleClassListControl.xaml
  /// </summary>
  public partial class RoleClassListControl : UserControl
  {
    /// <summary>
    /// InitializeComponent creates ListOfRoles and RoleAttributesColumn, and both are null before
    /// it.
    /// </summary>
    public RoleClassListControl()
    {
      // Starting things for the xaml loading
      InitializeComponent();
    }
  }
}
