/*
 * View model for a property set: an internal element whose attributes are paired, by name, with
 * attributes of an owning system unit class. Loading fills the attribute list from the first role
 * requirement and wraps every stored attribute-name mapping. Adding a mapping pairs the owner's
 * selected attribute with this set's selected attribute. An AllowCommand handler lets the add
 * command run only when both selections exist and no mapping is listed yet.
 */
using System;
using CAEX_ClassModel;
using System.ComponentModel;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.CAEXObjectViewModels;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class PropertySetViewModel : InternalElementViewModel
    {
        public PropertySetViewModel(CAEX_ClassModel.InternalElementType element)
            : base(element)
        {
            this.AttributesCollection = new AttributeCollectionViewModel(this);
            this.MappingObjectCollection = new MappingObjectCollectionViewModel(this);

            // The handler is subscribed here, so the add command is checked against this set's
            // state from construction on.
            this.MappingObjectCollection.AllowCommand += new CAEXObjectCollectionViewModel<MappingTypeViewModel>.CommandHandler(MappingObjectCollectionAllowCommand);
        }

        public static string DisplayName
        {
            get
            {
                return "PropertySet";
            }
        }

        private AttributeCollectionViewModel attributesCollection;
        public AttributeCollectionViewModel AttributesCollection
        {
            get { return this.attributesCollection; }
            set { this.attributesCollection = value; }
        }

        private MappingObjectCollectionViewModel mappingObjectCollection;
        public MappingObjectCollectionViewModel MappingObjectCollection
        {
            get { return this.mappingObjectCollection; }
            set { this.mappingObjectCollection = value; }
        }

        /// <summary>
        /// Must be set before AddElement runs, because AddElement reads the owner's selected
        /// attribute.
        /// </summary>
        private SystemUnitClassViewModel owner;
        public SystemUnitClassViewModel Owner
        {
            get { return this.owner; }
            set { this.owner = value; }
        }


        public override ICAEXObject AddElement(Type caexObjectType)
        {
            // Only mapping entries are handled. Any other type gets null and does not reach the
            // base AddElement.
            if (caexObjectType == typeof(MappingTypeViewModel))
            {
                // All name mappings go into a single MappingType: the first existing one, or a new
                // one if none exists.
                MappingType mapping = CaexObject.MappingObject.Exists == false ? CaexObject.New_MappingObject() : CaexObject.MappingObject[0];

                // The owner's selected attribute name comes first and this set's selected name
                // second. For example, owner "Length" with set attribute "L" gives a mapping from
                // Length to L.
                var attributeNameMappingType = mapping.New_AttributeNameMapping((this.Owner.AttributesCollection.View.CurrentItem as AttributeViewModel).Name, (this.AttributesCollection.View.CurrentItem as AttributeViewModel).Name);
                // The base call runs after the CAEX mapping is created; its return value is
                // discarded in favour of a view model for the new mapping.
                base.AddElement(caexObjectType);
                return new MappingTypeViewModel(attributeNameMappingType);
            }
            else
            {
                return null;
            }
        }

        public override void LoadCaexToRepresentationModel()
        {
            base.LoadCaexToRepresentationModel();

            // Attributes come only from the first role requirement, both its own and its derived
            // ones. A set with no role requirement shows an empty attribute list.
            if(this.CaexObject.RoleRequirements.Exists)
            {
                var attributes = this.CaexObject.RoleRequirements[0].GetOwnAndDerivedAttributes();

                foreach(var attribute in attributes)
                {
                    var attr = new AttributeViewModel(attribute);
                    attr.LoadCaexToRepresentationModel();
                    this.attributesCollection.Elements.Add(attr);
                }
            }

            // Each AttributeNameMapping in every MappingType becomes its own entry, so the list
            // can hold more than one even though adding is limited.
            foreach (MappingType mapping in CaexObject.MappingObject)
            {
                foreach (AttributeNameMappingType attributeNameMapping in mapping.AttributeNameMapping)
                {
                    var mappingViewModel = new MappingTypeViewModel(attributeNameMapping);
                    mappingViewModel.LoadCaexToRepresentationModel();
                    this.mappingObjectCollection.Elements.Add(mappingViewModel);
                }
            }
        }

        private void MappingObjectCollectionAllowCommand(object sender, CollectionCommandEventArgs<MappingTypeViewModel> commandArgs)
        {
            if (commandArgs.Command == this.MappingObjectCollection.AddCommand)
            {
                // Adding is allowed only if the list is empty, this set's current item is an
                // attribute, Owner is set, and the owner's current item is an attribute. For
                // example, with one mapping listed, Count is 1 and adding is refused.
                commandArgs.AllowCommand = this.MappingObjectCollection.Elements.Count == 0 && this.AttributesCollection.View.CurrentItem is AttributeViewModel && this.Owner != null && this.Owner.AttributesCollection.View.CurrentItem is AttributeViewModel;
            }
        }
    }
}
