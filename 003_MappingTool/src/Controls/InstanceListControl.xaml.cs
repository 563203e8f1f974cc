/*
 * WPF user control whose code-behind only loads its XAML-defined content when constructed.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Markup;

namespace MappingTool.Controls
{
    /// <summary>
    /// Interaction logic for InstanceListControl.xaml
    /// </summary>
    public partial class InstanceListControl : UserControl
    {
        public InstanceListControl()
        {
            // Builds the visual tree declared in the XAML; without it the control stays empty.
            InitializeComponent();
        }
    }
}
