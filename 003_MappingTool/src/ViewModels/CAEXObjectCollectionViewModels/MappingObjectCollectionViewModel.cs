/*
 * Collection view model of mapping entries that belong to a parent CAEX object; the base class
 * does all list handling, and this class adds only a localized display title.
 */
using System.ComponentModel;
using MappingTool.Properties;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class MappingObjectCollectionViewModel : CAEXObjectCollectionViewModel<MappingTypeViewModel>
    {
        public MappingObjectCollectionViewModel(ICAEXObject parent)
            : base(parent)
        {
        }

        public string DisplayName
        {
            get
            {
                return Resources.MappingsBetweenPropertiesAndAttributes;
            }
        }
    }
}
