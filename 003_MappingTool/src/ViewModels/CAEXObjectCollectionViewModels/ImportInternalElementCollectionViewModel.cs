/*
 * Collection view model for imported internal elements, grouped by their RoleRequirementName
 * property, with a fixed display label.
 */
namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels {
    using MappingTool.ViewModels.CAEXObjectViewModels;
    public class ImportInternalElementCollectionViewModel : CAEXObjectCollectionViewModel<ImportInternalElementViewModel> {
        public ImportInternalElementCollectionViewModel(ICAEXObject parent)
            : base(parent) {
                // Elements that share a role requirement name fall into the same group.
                this.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription("RoleRequirementName"));
            
        }

        public string DisplayName {
            get {
                return "Imported InternalElements";
            }
        }
    }
}
