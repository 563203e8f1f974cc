using System.Windows.Controls;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for SystemUnitClassListControl.xaml: the class list of a system.
  /// </summary>
  public partial class SystemUnitClassListControl : UserControl
  {
    public SystemUnitClassListControl()
    {
      InitializeComponent();
    }
  }
}
