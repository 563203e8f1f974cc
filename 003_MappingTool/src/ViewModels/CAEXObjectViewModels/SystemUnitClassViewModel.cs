using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Altova.Xml;
using AMLEngineExtensions;
using CAEX_ClassModel;
using TalviLia.MVVMFramework.ViewModel;
using MappingTool.AutomationML.Extensions;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.PaneViewModels;
using MappingTool.ViewModels.SystemViewModels;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    /// <summary>
    /// View model for one CAEX SystemUnitClass. It holds four child collections: supported roles,
    /// instances, imported instances and property sets. The Name is checked for uniqueness against
    /// TheSimulatedSystem.
    /// </summary>
    public class SystemUnitClassViewModel : CAEXObjectWithAttributesViewModel<SystemUnitClassType>
    {
        private bool isExpanded;
        private RelayCommand<object> showSupportedRoles;
        private ImportInternalElementCollectionViewModel importedInstancesCollection;
        private InternalElementCollectionViewModel instancesCollection;
        private PropertySetCollectionViewModel propertySetCollection;
        private SupportedRoleClassCollectionViewModel rolesCollection;
        private SystemViewModel theSimulatedSystem;

        #region constructors and destructors

        public SystemUnitClassViewModel(SystemUnitClassType systemUnitClass)
            : base(systemUnitClass)
        {
            // The collections are created before any handler is attached below, because the
            // subscriptions need them to exist.
            this.RolesCollection = new SupportedRoleClassCollectionViewModel(this) { IsExpanded = true };
            this.InstancesCollection = new InternalElementCollectionViewModel(this) { IsExpanded = true };
            this.PropertySetCollection = new PropertySetCollectionViewModel(this) { IsExpanded = false };
            this.ImportedInstancesCollection = new ImportInternalElementCollectionViewModel(this) { IsExpanded = true };

            this.PropertySetCollection.AllowCommand += this.PropertySetCollectionAllowCommand;

            this.IsExpanded = false;

            this.InstancesCollection.AllowCommand += this.InstancesCollectionAllowCommand;
            this.InstancesCollection.AfterExecuteCommand += this.InstancesCollectionAfterExecuteCommand;

            this.ImportedInstancesCollection.AfterExecuteCommand += this.ImportedInstancesCollectionAfterExecuteCommand;

            this.RolesCollection.AllowCommand += this.RolesCollectionAllowCommand;
            this.RolesCollection.BeforeExecuteCommand += this.RolesCollectionBeforeExecuteCommand;
            this.RolesCollection.AfterExecuteCommand += this.RolesCollection_AfterExecuteCommand;

            this.RolesCollection.ShowRoleAttributes = true;
        }

        #endregion

        #region methods

        /// <summary>
        /// Handles the AfterExecuteCommand Event of the RolesCollection control.
        /// The Property HasSupportedRoles affects the IsVisible state of GUI Elements, therfore a OnNotifyPropertyChanged should be triggered if the role is
        /// added or removed from the RolesCollection
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="commandArgs">The <see cref="MappingTool.ViewModels.CAEXObjectCollectionViewModels.CollectionCommandEventArgs&lt;RoleClassViewModel&gt;" /> instance containing the event data.</param>
        private void RolesCollection_AfterExecuteCommand(object sender, CollectionCommandEventArgs<RoleClassViewModel> commandArgs)
        {
            this.OnNotifyPropertyChanged("HasSupportedRoles");
        }

        #endregion

        #region prop

        /// <summary>
        /// Gets the display name of this class (will be shown on the UI)
        /// </summary>
        public static string DisplayName
        {
            get
            {
                return "SystemUnitClass";
            }
        }

        /// <summary>
        /// Gets or sets the SubInstances of this instance of SystemUnitClass
        /// </summary>
        public ImportInternalElementCollectionViewModel ImportedInstancesCollection
        {
            get
            {
                return this.importedInstancesCollection;
            }

            set
            {
                this.importedInstancesCollection = value;
            }
        }

        public InternalElementCollectionViewModel InstancesCollection
        {
            get
            {
                return this.instancesCollection;
            }

            set
            {
                this.instancesCollection = value;
            }
        }

        public bool IsExpanded
        {
            get
            {
                return this.isExpanded;
            }

            set
            {
                this.isExpanded = value;
                this.OnNotifyPropertyChanged("IsExpanded");
            }
        }

        public override bool IsValid
        {
            get
            {
                // Valid when the base is valid and all instances and all imported instances
                // are valid. All returns true on an empty list.
                return base.IsValid ? this.InstancesCollection.Elements.All(p => p.IsValid) && this.ImportedInstancesCollection.Elements.All(p => p.IsValid) : base.IsValid;
            }

            set
            {
                base.IsValid = value;
            }
        }

        public PropertySetCollectionViewModel PropertySetCollection
        {
            get
            {
                return this.propertySetCollection;
            }

            set
            {
                this.propertySetCollection = value;
            }
        }

        public SupportedRoleClassCollectionViewModel RolesCollection
        {
            get
            {
                return this.rolesCollection;
            }

            set
            {
                this.rolesCollection = value;
            }
        }

        public SystemViewModel TheSimulatedSystem
        {
            get
            {
                return this.theSimulatedSystem;
            }

            set
            {
                this.theSimulatedSystem = value;
            }
        }

        /// <summary>
        /// Defines if this class definition has a reference to a supported role class.
        /// </summary>
        public bool HasSupportedRoles
        {
            get
            {
                return this.RolesCollection.Elements.Count > 0;
            }
        }

        /// <summary>
        ///   Gets the ShowSupportedRoles.
        /// </summary>
        public System.Windows.Input.ICommand ShowSupportedRoles
        {
            get
            {
                // Created once on first access and then cached, so bindings always get the same
                // command object.
                return this.showSupportedRoles ?? (this.showSupportedRoles = new RelayCommand<object>(this.ShowSupportedRolesExecute, this.ShowSupportedRolesCanExecute));
            }
        }

        /// <summary>
        /// Executes the <see cref="ShowSupportedRolesExecute" /> command.
        /// </summary>
        /// <param name="parameter"> The parameter for the command. </param>
        private void ShowSupportedRolesExecute(object parameter)
        {
            // SingleOrDefault throws if more than one SupportedRolesViewModel is registered. There
            // is only ever one such pane, and it is shared by all classes.
            var supportedRolesViewModel = MappingToolViewModel.MainViewModel.AutomationMLTools.OfType<SupportedRolesViewModel>().SingleOrDefault();

            if (supportedRolesViewModel == null)
            {
                supportedRolesViewModel = new SupportedRolesViewModel
                {
                    CollectionOwner = this,
                    IsFloating = true,
                    RolesCollection = this.RolesCollection
                };

                supportedRolesViewModel.RolesCollection.IsExpanded = true;

                MappingToolViewModel.MainViewModel.AddAutomationMLTool(supportedRolesViewModel);
            }
            else
            {
                // The existing pane is pointed at this class instead of adding a second one, which
                // keeps the single-instance rule above.
                supportedRolesViewModel.CollectionOwner = this;
                supportedRolesViewModel.RolesCollection = this.RolesCollection;
            }
        }

        /// <summary>
        /// Determines whether this instance [can execute show supported roles].
        /// </summary>
        /// <param name="parameter"> The parameter for the command. </param>
        /// <returns> <c> true </c> if this instance can execute the command; otherwise, <c> false </c> . </returns>
        private bool ShowSupportedRolesCanExecute(object parameter)
        {
            return true;
        }

        #endregion

        /// <summary>
        /// Validates the properties of the object.
        /// </summary>
        /// <value></value>
        /// <returns>The validation error message, or null if there is none.</returns>
        public override string this[string propertyName]
        {
            get
            {
                // Rules only run while IsValid is false; otherwise the indexer returns null
                // without checking.
                if (!this.IsValid)
                {
                    /* general validation rules (e.g. for non-Null or empty strings) */
                    var errorMessage = base[propertyName];

                    // Errors from the base rules take precedence over the name check.
                    if (errorMessage != null)
                    {
                        return errorMessage;
                    }

                    switch (propertyName)
                    {
                        case "Name":
                            // TheSimulatedSystem must be set before "Name" is validated.
                            if (this.TheSimulatedSystem.IsUnique(this) == false)
                            {
                                return "Please enter a unique Classname";
                            }

                            // Once the name passes, IsValid becomes true, so later lookups return
                            // null until something sets it false again.
                            this.IsValid = true;
                            break;
                    }
                }

                return null;
            }
        }

        #region implement abstract methods from base type

        /// <summary>
        /// Returns the new view model, or null when nothing could be created. That happens when no
        /// role is selected, the class is not a SystemUnitFamilyType, or the type is not handled.
        /// </summary>
        public override ICAEXObject AddElement(Type caexObjectType)
        {
            ICAEXObject newItem = null;

            if (caexObjectType == typeof(PropertySetViewModel))
            {
                // Property sets take the role selected in the system-wide roles collection, not
                // one of this class's supported roles.
                var currenttRoleClass = this.TheSimulatedSystem.RolesCollection.View.CurrentItem as RoleClassViewModel;

                if (currenttRoleClass != null)
                {
                    // The element is named after the role: a role named "Sensor" gives
                    // "newSensor".
                    var newIe = this.CaexObject.New_InternalElement("new" + currenttRoleClass.Name);

                    // create role requirement ref to right path
                    var roleRequirements = newIe.New_RoleRequirements();

                    roleRequirements.RefBaseRoleClassPath.Value = currenttRoleClass.CaexObject.CAEXPath();

                    // Own and inherited attributes of the role are cloned into the role
                    // requirements, one clone per attribute.
                    var attributesList = currenttRoleClass.CaexObject.GetOwnAndDerivedAttributes();

                    foreach (AttributeType attribute in attributesList)
                    {
                        roleRequirements.Insert_Attribute((AttributeType)attribute.clone());
                    }

                    // return a new PropertySet
                    newItem = new PropertySetViewModel(newIe) { Owner = this };
                }
            }
            else if (caexObjectType == typeof(AttributeViewModel))
            {
                newItem = new AttributeViewModel(this.CaexObject.New_Attribute(string.Empty));
            }
            else if (caexObjectType == typeof(InternalElementViewModel))
            {
                // Only SystemUnitFamilyType can create class instances; for any other type newItem
                // stays null.
                if (CaexObject is SystemUnitFamilyType)
                {
                    var newsuInstance = (CaexObject as SystemUnitFamilyType).CreateClassInstance();

                    if (newsuInstance != null)
                    {
                        var newIe = newsuInstance.Node.CreateCAEXWrapper<InternalElementType>();

                        // create role requirement ref to right path
                        var roleRequirements = newIe.New_RoleRequirements();

                        // The instance goes into the first instance hierarchy, which is created if
                        // missing. Without a system document it stays outside any hierarchy.
                        var instanceHierarchy = this.GetInstanceHierarchy();

                        if (instanceHierarchy != null)
                        {
                            instanceHierarchy.Insert_InternalElement(newIe);
                        }

                        // Unlike property sets, instances take the role selected in this class's
                        // own supported roles. If none is selected, the role requirements node
                        // remains without a path.
                        var currenttRoleClass = this.RolesCollection.View.CurrentItem as RoleClassViewModel;

                        if (currenttRoleClass != null)
                        {
                            roleRequirements.RefBaseRoleClassPath.Value = currenttRoleClass.CaexObject.CAEXPath();
                        }

                        newItem = new InternalElementViewModel(newIe);
                    }
                }
            }
            else if (caexObjectType == typeof(RoleClassViewModel))
            {
                // A supported role is stored as a path reference to the selected system role. The
                // existing role view model is returned, not a new one.
                var currenttRoleClass = this.TheSimulatedSystem.RolesCollection.View.CurrentItem as RoleClassViewModel;

                if (currenttRoleClass != null)
                {
                    this.CaexObject.New_SupportedRoleClass(currenttRoleClass.CaexObject.CAEXPath());

                    newItem = currenttRoleClass;
                }
            }

            if (newItem != null)
            {
                base.AddElement(caexObjectType);
            }

            return newItem;
        }

        /// <summary>
        /// TheSimulatedSystem must be set before loading, since supported roles are resolved
        /// against its roles collection.
        /// </summary>
        public override void LoadCaexToRepresentationModel()
        {
            base.LoadCaexToRepresentationModel();

            foreach (SupportedRoleClassType src in this.CaexObject.SupportedRoleClass)
            {
                if (src.RefRoleClassPath.Exists())
                {
                    // Matching is an exact string comparison of CAEX paths. Paths with no matching
                    // system role are skipped.
                    var systemRole = this.TheSimulatedSystem.RolesCollection.Elements.FirstOrDefault(p => p.CaexObject.CAEXPath() == src.RefRoleClassPath.Value);

                    if (systemRole != null)
                    {
                        this.RolesCollection.Elements.Add(systemRole);
                    }
                }
            }

            // get all InternalElements in the CAEX Document that are a Instance of this SystemUnitClass:
            var instanceElements = this.GetAllSystemUnitClassInstances();

            // Each instance loads its own children before it is added to the collection.
            foreach (var ievm in from XmlNode instanceNode in instanceElements select new InternalElementViewModel(instanceNode.CreateCAEXWrapper<InternalElementType>()))
            {
                ievm.LoadCaexToRepresentationModel();
                this.InstancesCollection.Elements.Add(ievm);
            }

            // this assumes that PropertySet Elements are always deep in the SupportedRoleClass.InternalElement node!!! This should
            // be clearly established in the AutomationML specification
            foreach (var psvm in this.CaexObject.GetAllPropertySetElementsDeep().Select(internalElement => new PropertySetViewModel(internalElement) { Owner = this }))
            {
                psvm.LoadCaexToRepresentationModel();
                this.PropertySetCollection.Elements.Add(psvm);
            }
        }

        /// <summary>
        /// Only the child instances are revalidated, not this object's own name state.
        /// </summary>
        public override void ReValidate()
        {
            this.InstancesCollection.Elements.ForEach(p => p.ReValidate());
            this.ImportedInstancesCollection.Elements.ForEach(p => p.ReValidate());
        }

        #endregion

        /// <summary>
        /// Copies the imported element into this document as an instance of this class and lists it
        /// under imported instances.
        /// </summary>
        internal InternalElementViewModel CreateInstanceFromImportedElement(CAEXObject caexObject)
        {
            var newIe = this.CopyInternalElementToDocument(caexObject);

            var importVm = new ImportInternalElementViewModel(newIe) { LibraryCaexObject = this.GetInstanceHierarchy(), ContainerViewModel = this };

            importVm.LoadCaexToRepresentationModel();

            this.ImportedInstancesCollection.Elements.Add(importVm);

            return importVm;
        }

        internal void CreateInstanceFromImportedElement(CAEXObject caexObject, SupportedRoleClassType supportedRoleClassType)
        {
            var newIe = this.CopyInternalElementToDocument(caexObject);

            // a new Ie per default has a role requirements node (oterwise it will be the default ralso in your system!)
            newIe.RoleRequirements[0].RefBaseRoleClassPath.Value = supportedRoleClassType.RefRoleClassPath.Value;

            var importVm = new ImportInternalElementViewModel(newIe) { LibraryCaexObject = this.GetInstanceHierarchy(), ContainerViewModel = this };
            importVm.LoadCaexToRepresentationModel();

            this.ImportedInstancesCollection.Elements.Add(importVm); // add mapping to import instances AFTER creating the new system unit class instance so that the new System unit instance will be selected in the UI and not just added at top of list
        }

        /// <summary>
        /// Only imports with MapToClass false whose ID appears in the given list are removed, both
        /// from the document and from the collection.
        /// </summary>
        internal void DeleteInstancesNotMappedToClass(List<ImportInternalElementViewModel> mappedWithClassToClassMapping)
        {
            // remove all Instances that are not mapped to the class that should be deleted
            var importsToDelete =
                this.ImportedInstancesCollection.Elements.Where(i => i.MapToClass == false && mappedWithClassToClassMapping.Any(c => c.CaexObject.ID.Value == i.CaexObject.ID.Value))
                    .ToList();

            // ToList above takes a snapshot, because the loop removes items from the collection it
            // filtered.
            foreach (var importIe in importsToDelete)
            {
                importIe.CaexObject.Remove();
                this.ImportedInstancesCollection.Elements.Remove(importIe);
            }
        }


        /// <summary>
        /// Returns null when this class node has no owner document.
        /// </summary>
        private InternalElementType CopyInternalElementToDocument(CAEXObject caexObject)
        {
            var ownerDocument = this.CaexObject.Node.OwnerDocument;
            if (ownerDocument != null)
            {
                // ImportNode gives the deep copy the owner of this document; System.Xml rejects
                // inserting a node owned by another document.
                var newInstanceNode = ownerDocument.ImportNode(caexObject.clone().Node, true);
                var newIe = newInstanceNode.CreateCAEXWrapper<InternalElementType>();

                // This path is what GetAllSystemUnitClassInstances matches on later.
                newIe.RefBaseSystemUnitPath.Value = CaexObject.CAEXPath();
                // The copy keeps the source ID, so DeleteInstancesNotMappedToClass can match
                // imports by ID.
                newIe.ID.Value = caexObject.ID.Value; // copy ID from Imported Element!

                var instanceHierarchy = this.GetInstanceHierarchy();
                if (instanceHierarchy != null)
                {
                    instanceHierarchy.Insert_InternalElement(newIe);
                }

                return newIe;
            }
            return null;
        }

        /// <summary>
        /// Finds every InternalElement in the whole document whose RefBaseSystemUnitPath equals
        /// this class's path exactly. Returns null without an owner document.
        /// </summary>
        private XmlNodeList GetAllSystemUnitClassInstances()
        {
            var ownerDocument = this.CaexObject.Node.OwnerDocument;
            var suPath = this.CaexObject.CAEXPath();
            var xpath = "//InternalElement[@RefBaseSystemUnitPath=" + ToXPathLiteral(suPath) + "]";
            return ownerDocument != null ? ownerDocument.SelectNodes(xpath) : null;
        }

        /// <summary>
        /// Quotes a value as an XPath string literal.
        /// </summary>
        /// <param name="value">The value to quote.</param>
        /// <returns>The XPath literal.</returns>
        private static string ToXPathLiteral(string value)
        {
            // XPath 1.0 literals have no escape character, so the quote not used in the value is
            // chosen. When both quote kinds occur, concat is used. Null becomes ''.
            value = value ?? string.Empty;

            if (!value.Contains("'"))
            {
                return "'" + value + "'";
            }

            if (!value.Contains("\""))
            {
                return "\"" + value + "\"";
            }

            // Example: a'b"c becomes concat('a',"'",'b"c').
            return "concat('" + value.Replace("'", "',\"'\",'") + "')";
        }

        /// <summary>
        /// Get the InstanceHierarchy Node (or create if it does not exist)
        /// </summary>
        /// <returns>InstanceHierarchyType</returns>
        private InstanceHierarchyType GetInstanceHierarchy()
        {
            if (this.TheSimulatedSystem != null && this.TheSimulatedSystem.AmlDocumentRepresentation != null)
            {
                if (this.TheSimulatedSystem.AmlDocumentRepresentation.CaexObject.InstanceHierarchy.Exists)
                {
                    foreach (InstanceHierarchyType instanceHierarchy in this.TheSimulatedSystem.AmlDocumentRepresentation.CaexObject.InstanceHierarchy)
                    {
                        // Only the first existing hierarchy is used.
                        return instanceHierarchy;
                    }
                }

                // The new hierarchy is named after the system, and later calls find it through the
                // branch above.
                return this.TheSimulatedSystem.AmlDocumentRepresentation.CaexObject.New_InstanceHierarchy(this.TheSimulatedSystem.Name);
            }

            return null;
        }

        private void ImportedInstancesCollectionAfterExecuteCommand(object sender, CollectionCommandEventArgs<ImportInternalElementViewModel> commandArgs)
        {
            // notify others that this system unit class  might have changed (can be if items are added or deleted!)
            if (commandArgs.Command == this.ImportedInstancesCollection.DeleteCommand)
            {
                // Deleting an import revalidates this class's instances only. Deleting an instance
                // revalidates the whole system.
                this.ReValidate();
            }
        }

        private void InstancesCollectionAfterExecuteCommand(object sender, CollectionCommandEventArgs<InternalElementViewModel> commandArgs)
        {
            // notify others that this system unit class  might have changed (can be if items are added or deleted!)
            if (commandArgs.Command == this.InstancesCollection.DeleteCommand)
            {
                this.TheSimulatedSystem.ReValidate();
            }
        }

        private void InstancesCollectionAllowCommand(object sender, CollectionCommandEventArgs<InternalElementViewModel> commandArgs)
        {
            if (commandArgs.Command == this.InstancesCollection.AddCommand)
            {
                // only allow add if a role is selected
                commandArgs.AllowCommand = this.RolesCollection.View.CurrentItem is RoleClassViewModel;
            }
        }

        private void PropertySetCollectionAllowCommand(object sender, CollectionCommandEventArgs<PropertySetViewModel> commandArgs)
        {
            if (commandArgs.Command == this.PropertySetCollection.AddCommand)
            {
                // This uses the same role source as the property set branch of AddElement.
                if (this.TheSimulatedSystem.RolesCollection.Elements.Count > 0 && this.TheSimulatedSystem.RolesCollection.View.CurrentItem is RoleClassViewModel)
                {
                    var roleClass = this.TheSimulatedSystem.RolesCollection.View.CurrentItem as RoleClassViewModel;
                    commandArgs.AllowCommand = (roleClass.CaexObject as RoleFamilyType).IsPropertySetRoleClass();
                }
                else
                {
                    commandArgs.AllowCommand = false; // there are no roles for this system (created from scratch?), so you cant create a property set because you cant select anything in the role dropdown comboboy
                }
            }
        }

        private void RolesCollectionAllowCommand(object sender, CollectionCommandEventArgs<RoleClassViewModel> commandArgs)
        {
            if (commandArgs.Command == this.RolesCollection.AddCommand)
            {
                // dont allow if there is no reference to RolesCollection (created from scratch?)
                // dont allow if there has already been an item added or the CurrentItem is not set
                // dont allow if the role is already assigned to the SystemUnitClass
                commandArgs.AllowCommand = this.TheSimulatedSystem.RolesCollection.Elements.Count > 0 &&
                                           this.TheSimulatedSystem.RolesCollection.View.CurrentItem != null &&
                                           !this.RolesCollection.Elements.Contains(this.TheSimulatedSystem.RolesCollection.View.CurrentItem);
            }
        }


        /// <summary>
        /// Delete is done here: the CAEX reference is removed and the default command is cancelled.
        /// </summary>
        private void RolesCollectionBeforeExecuteCommand(object sender, CollectionCommandEventArgs<RoleClassViewModel> commandArgs)
        {
            if (commandArgs.Command == this.RolesCollection.DeleteCommand)
            {
                var roleClass = commandArgs.ActiveItem;

                SupportedRoleClassType src = null;

                // If several SupportedRoleClass nodes reference the same path, src ends up as the
                // last match, and only that one is removed.
                foreach (var item in this.CaexObject.SupportedRoleClass.Cast<SupportedRoleClassType>()
                        .Where(p => p.RefRoleClassPath.Exists() && p.RefRoleClassPath.Value == roleClass.CaexObject.CAEXPath()))
                {
                    src = item;
                }

                if (src != null)
                {
                    src.Remove();
                }

                this.RolesCollection.Elements.Remove(roleClass);
                // The item is already removed above, so the collection's own delete does not run.
                commandArgs.CancelCommand = true;

                // notify triggering of Action AfterExecuteCommand
                this.OnNotifyPropertyChanged("HasSupportedRoles");
            }
        }
    }
}
