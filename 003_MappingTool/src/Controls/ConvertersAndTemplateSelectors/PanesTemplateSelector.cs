/*
 * Chooses the data template for each docked pane from the type of its view model:
 * SupportedRolesViewModel items get SupportedRolesViewTemplate, DifferentRolesViewModel items get
 * DifferntRolesViewTemplate, and any other item goes to the base selector.
 */
using System.Windows.Controls;
using AvalonDock;
using AvalonDock.Layout;
using System.Windows;
using MappingTool.ViewModels.PaneViewModels;

namespace MappingTool.Controls.ConvertersAndTemplateSelectors
{
    class PanesTemplateSelector: DataTemplateSelector
    {
        public DataTemplate SupportedRolesViewTemplate { get; set; }
     
        public DataTemplate DifferntRolesViewTemplate { get; set; }

        /// <summary>
        /// A null item matches neither type test and so also ends up with the base selector's
        /// result.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is SupportedRolesViewModel)
                return this.SupportedRolesViewTemplate;
            else if (item is DifferentRolesViewModel)
                return this.DifferntRolesViewTemplate;
            else
                return base.SelectTemplate(item, container);
        }
    }
}
