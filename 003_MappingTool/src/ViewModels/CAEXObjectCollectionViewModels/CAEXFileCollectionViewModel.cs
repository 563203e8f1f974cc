/*
 * Specializes the generic CAEX collection view model for AutomationML file view models, adding a
 * fixed heading text, "AutomationML Files", for the list.
 */
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class CAEXFileCollectionViewModel
        : CAEXObjectCollectionViewModel<CAEXFileTypeViewModel>
    {
        public CAEXFileCollectionViewModel(ICAEXObject parent = null)
            : base(parent)
        {
        }

        public string DisplayName
        {
            get { return "AutomationML Files"; }
        }
    }
}
