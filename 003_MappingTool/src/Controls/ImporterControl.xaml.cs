using System.Windows.Controls;

namespace MappingTool.Controls
{
  /// <summary>
  /// Interaction logic for ImporterControl.xaml
  /// </summary>  
  public partial class ImporterControl : UserControl
  {
    /// <summary>
    /// InitializeComponent creates ListOfSimulatedClasses and InstanceColumn, and both are null
    /// before it.
    /// </summary>
    public ImporterControl()
    {
      // Starting things for the xaml loading
      InitializeComponent();
    }
  }
}
