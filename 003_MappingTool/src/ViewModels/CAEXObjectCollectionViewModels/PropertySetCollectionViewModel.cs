/*
 * Collection view model of property sets that belong to a parent CAEX object, grouped by role
 * requirement for display under the fixed title "PropertySets".
 */
using System.ComponentModel;
using System.Windows.Data;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class PropertySetCollectionViewModel : CAEXObjectCollectionViewModel<PropertySetViewModel>
    {
        public PropertySetCollectionViewModel(ICAEXObject parent)
            : base(parent)
        {
            // The grouping reads a property named RoleRequirementName from each item by reflection
            // at runtime, so renaming that property breaks grouping without a compile error.
            this.GroupDescriptions.Add(new PropertyGroupDescription("RoleRequirementName"));
        }

        public string DisplayName
        {
            get
            {
                return "PropertySets";
            }
        }
    }
}
