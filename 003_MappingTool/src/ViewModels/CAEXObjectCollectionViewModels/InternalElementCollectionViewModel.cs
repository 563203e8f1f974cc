namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels {
    using MappingTool.ViewModels.CAEXObjectViewModels;
    public class InternalElementCollectionViewModel : CAEXObjectCollectionViewModel<InternalElementViewModel> {
        public InternalElementCollectionViewModel(ICAEXObject parent)
            : base(parent) {
            // Groups the elements by the RoleRequirementName property. The name is only a string,
            // so a rename is not caught at compile time.
            System.Windows.Data.PropertyGroupDescription groupDescription = new System.Windows.Data.PropertyGroupDescription("RoleRequirementName");
            this.GroupDescriptions.Add(groupDescription);
        }

        public string DisplayName {
            get {
                return "InternalElements";
            }
        }
    }
}
