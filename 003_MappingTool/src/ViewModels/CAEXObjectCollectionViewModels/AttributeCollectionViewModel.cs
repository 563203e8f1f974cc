/*
 * Holds the attribute view models that belong to one CAEX object, handing that parent object to
 * the generic collection base, and gives the collection the fixed label "Attributes" for display.
 */
using CAEX_ClassModel;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class AttributeCollectionViewModel : CAEXObjectCollectionViewModel<AttributeViewModel>
    {
          #region constructors and destructors

        public AttributeCollectionViewModel(ICAEXObject parent)
            : base(parent)
        {
        }
        #endregion

        #region prop

        /// <summary>
        ///   Gets the display name.
        /// </summary>
        public string DisplayName
        {
            get
            {
                return "Attributes";
            }
        }
        #endregion

    }
}
