/*
 * Lists the exported internal elements of a CAEX parent, grouped in views by each element's
 * RoleRequirementName, under a fixed display name.
 */
using System.ComponentModel;
using System.Windows.Data;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class ExportInternalElementCollectionViewModel : CAEXObjectCollectionViewModel<ExportInternalElementViewModel>
    {
        public ExportInternalElementCollectionViewModel(ICAEXObject parent) : base(parent)
        {
            GroupDescriptions.Add(new PropertyGroupDescription("RoleRequirementName"));
        }

        public string DisplayName
        {
            get { return "Exported InternalElements"; }
        }
    }
}
