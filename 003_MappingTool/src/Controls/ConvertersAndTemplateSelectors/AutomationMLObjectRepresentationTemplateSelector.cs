/*
 * Chooses the WPF data template for each CAEX object view model shown in a tree or list, by
 * testing the item's runtime type against a fixed series of view model classes. The templates are
 * supplied through the settable properties, usually from XAML resources. If one of them is never
 * set, items of that type get null.
 */
using System.Windows;
using System.Windows.Controls;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.Controls.ConvertersAndTemplateSelectors
{
    public class AutomationMLObjectRepresentationTemplateSelector : DataTemplateSelector
    {
        #region public Properties

        public DataTemplate AttributeTemplate { get; set; }
        public DataTemplate ExportInternalElementTemplate { get; set; }
        public DataTemplate ImportInternalElementTemplate { get; set; }
        public DataTemplate InternalElementTemplate { get; set; }
        public DataTemplate MappingTypeTemplate { get; set; }
        public DataTemplate PropertySetTemplate { get; set; }
        public DataTemplate RequiredRoleClassTemplate { get; set; }
        public DataTemplate RoleClassLibTemplate { get; set; }
        public DataTemplate RoleClassTemplate { get; set; }
        public DataTemplate SupportedRoleClassTemplate { get; set; }
        public DataTemplate SytemUnitClassTemplate { get; set; }

        #endregion public Properties

        #region Methods

        /// <summary>
        /// The tests run in order and the first match wins. A type that derives from a type tested
        /// earlier gets the earlier type's template. Any other item, including null, gets null.
        /// </summary>
        public override DataTemplate SelectTemplate(object item, DependencyObject container)
        {
            if (item is AttributeViewModel)
            {
                return AttributeTemplate;
            }
            if (item is RoleClassViewModel)
            {
                return RoleClassTemplate;
            }
            if (item is SystemUnitClassViewModel)
            {
                return SytemUnitClassTemplate;
            }
            if (item is PropertySetViewModel)
            {
                return PropertySetTemplate;
            }
            // Import and export elements are tested before InternalElementViewModel, so they keep
            // their own templates even if they are also InternalElementViewModels.
            if (item is ImportInternalElementViewModel)
            {
                return ImportInternalElementTemplate;
            }
            if (item is ExportInternalElementViewModel)
            {
                return ExportInternalElementTemplate;
            }
            if (item is InternalElementViewModel)
            {
                return InternalElementTemplate;
            }
            if (item is RoleClassLibViewModel)
            {
                return RoleClassLibTemplate;
            }
            if (item is MappingTypeViewModel)
            {
                return MappingTypeTemplate;
            }

            return null;
        }

        #endregion Methods
    }
}
