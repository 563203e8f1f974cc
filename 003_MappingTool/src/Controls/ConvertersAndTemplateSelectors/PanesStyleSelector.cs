/*
 * Picks the WPF style for a docked pane from the runtime type of its view model: a
 * SupportedRolesViewModel gets SupportedRolesViewStyle and a DifferentRolesViewModel gets
 * DifferentRolesViewStyle. Both styles are assigned from outside through the properties.
 */
using System.Windows;
using System.Windows.Controls;
using MappingTool.ViewModels.PaneViewModels;
using MappingTool.ViewModels.CAEXObjectViewModels;


namespace MappingTool.Controls.ConvertersAndTemplateSelectors
{
    class PanesStyleSelector : StyleSelector
    {
        private Style supportedRolesViewStyle;
        public Style SupportedRolesViewStyle
        {
            get { return supportedRolesViewStyle; }
            set { supportedRolesViewStyle = value; }
        }

        private Style differentRolesViewStyle;
        public Style DifferentRolesViewStyle
        {
            get { return differentRolesViewStyle; }
            set { differentRolesViewStyle = value; }
        }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            if (item is SupportedRolesViewModel)
                return SupportedRolesViewStyle;
            else if (item is DifferentRolesViewModel)
                return DifferentRolesViewStyle;

            // Any other item, including null since both type checks fail on null, falls back to
            // the base StyleSelector.
            return base.SelectStyle(item, container);
        }
    }
}
