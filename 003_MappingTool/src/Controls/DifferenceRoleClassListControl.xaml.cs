/*
 * Code-behind for a user control whose only logic is loading its XAML-defined content in the
 * constructor.
 */
namespace MappingTool.Controls {
    using System.Windows;
    using System.Windows.Controls;
    using MappingTool.Utilities;

    /// <summary>
    /// Interaction logic for DifferenceRoleClassListControl.xaml
    /// </summary>
    public partial class DifferenceRoleClassListControl : UserControl {
        public DifferenceRoleClassListControl() {
            InitializeComponent();
        }
    }
}
