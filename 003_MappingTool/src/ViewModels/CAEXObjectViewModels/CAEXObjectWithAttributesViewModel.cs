/*
 * View model for a CAEX object that carries attributes. It wraps each of the object's own
 * attributes in an attribute view model and places it in a collection that starts collapsed. The
 * base class loads first, then attributes are appended.
 */
using CAEX_ClassModel;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class CAEXObjectWithAttributesViewModel<T> : CAEXObjectViewModel<T> where T : CAEXObject, IObjectWithAttributes
    {
        #region constructors

        public CAEXObjectWithAttributesViewModel(T caexObject)
            : base(caexObject)
        {
            this.AttributesCollection = new MappingTool.ViewModels.CAEXObjectCollectionViewModels.AttributeCollectionViewModel(this);
            // Collapsed by default, so nested attribute lists stay folded until someone opens
            // them.
            this.AttributesCollection.IsExpanded = false;
        }

        #endregion constructors

        #region Attributes

        private MappingTool.ViewModels.CAEXObjectCollectionViewModels.AttributeCollectionViewModel attributesCollection;

        public MappingTool.ViewModels.CAEXObjectCollectionViewModels.AttributeCollectionViewModel AttributesCollection
        {
            get { return this.attributesCollection; }
            set { this.attributesCollection = value; }
        }

        public override void LoadCaexToRepresentationModel()
        {
            base.LoadCaexToRepresentationModel();
            // Only the attributes returned by getAttributeField are loaded. Each is loaded before
            // it is added, so the list never holds an unloaded view model.
            foreach (AttributeType ownAttr in this.CaexObject.getAttributeField())
            {
                AttributeViewModel attr = new AttributeViewModel(ownAttr);
                attr.LoadCaexToRepresentationModel();
                this.AttributesCollection.Elements.Add(attr);
            }
        }

        #endregion Attributes
    }
}
