using System.Windows.Controls;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for RoleClassLibListControl.xaml
  /// </summary>
  public partial class RoleClassLibListControl : UserControl
  {
    /// <summary>
    /// InitializeComponent creates ListOfRoleClassLibraries, which is null before this call.
    /// </summary>
    public RoleClassLibListControl()
    {
      // Starting things for the xaml loading
      InitializeComponent();
    }
  }
}
