/*
 * Collection view model for internal elements that groups its items by their RoleRequirementName
 * property and exposes a fixed display label.
 */
namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels {
    using MappingTool.ViewModels.CAEXObjectViewModels;
    public class InternalElementCollectionViewModel : CAEXObjectCollectionViewModel<InternalElementViewModel> {
        public InternalElementCollectionViewModel(ICAEXObject parent)
            : base(parent) {
            this.GroupDescriptions.Add(new System.Windows.Data.PropertyGroupDescription("RoleRequirementName"));
        }

        public string DisplayName {
            get {
                return "InternalElements";
            }
        }
    }
}
