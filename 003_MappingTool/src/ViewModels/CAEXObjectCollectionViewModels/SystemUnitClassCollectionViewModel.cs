/*
 * Collection view model of system unit classes whose flags control how each class's sub-lists
 * appear. The Show flags are only stored and announced through property-change notification, so
 * bound views decide what they hide. Each Expand flag is stored, then copied to the IsExpanded
 * state of the matching sub-collection on every class already in Elements, and then announced. A
 * class added after a flag is set does not get the value from this class.
 */
using CAEX_ClassModel;
using MappingTool.Properties;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class SystemUnitClassCollectionViewModel : CAEXObjectCollectionViewModel<SystemUnitClassViewModel>
    {
        public SystemUnitClassCollectionViewModel(ICAEXObject parent)
            : base(parent)
        {
            // The four sub-lists start hidden but expanded. Setting the Expand flags here also
            // runs their loops over any elements that the base constructor may already hold.
            this.ShowSupportedRoles = false;
            this.ShowPropertySets = false;
            this.ShowClassAttributes = false;
            this.ShowInstanceOfClass = false;
            this.ExpandSupportedRoles = true;
            this.ExpandPropertySets = true;
            this.ExpandClassAttributes = true;
            this.ExpandInstanceOfClass = true;
        }

        public string DisplayName
        {
            get
            {
                return Resources.SystemUnitClasses;
            }
        }

        /// <summary>
        /// Backing field read by ShowSupportedRoles. Its setter only stores the value and raises a
        /// notification.
        /// </summary>
        private bool showSupportedRoles;
        /// <summary>
        /// Unlike the Expand flags, the Show flags touch no child element.
        /// </summary>
        public bool ShowSupportedRoles
        {
            get
            {
                return this.showSupportedRoles;
            }
            set
            {
                this.showSupportedRoles = value;
                this.OnNotifyPropertyChanged("ShowSupportedRoles");
            }
        }

        private bool showPropertySets;
        public bool ShowPropertySets
        {
            get
            {
                return this.showPropertySets;
            }
            set
            {
                this.showPropertySets = value;
                this.OnNotifyPropertyChanged("ShowPropertySets");
            }
        }

        /// <summary>
        /// Backing field for ExpandPropertySets. It keeps the last value pushed to the children,
        /// even if a child's IsExpanded has been changed on its own since then.
        /// </summary>
        private bool expandPropertySets;
        public bool ExpandPropertySets
        {
            get
            {
                return this.expandPropertySets;
            }
            set
            {
                this.expandPropertySets = value;
                // Each element is cast to SystemUnitClassViewModel, so an element of another type
                // would throw an invalid cast here.
                foreach (SystemUnitClassViewModel suc in this.Elements)
                {
                    suc.PropertySetCollection.IsExpanded = value;
                }
                // The notification is raised after every child is updated, so listeners see the
                // children already in the new state.
                this.OnNotifyPropertyChanged("ExpandPropertySets");
            }
        }

        private bool showClassAttributes;
        public bool ShowClassAttributes
        {
            get
            {
                return this.showClassAttributes;
            }
            set
            {
                this.showClassAttributes = value;
                this.OnNotifyPropertyChanged("ShowClassAttributes");
            }
        }

        private bool showInstanceOfClass;
        public bool ShowInstanceOfClass
        {
            get
            {
                return this.showInstanceOfClass;
            }
            set
            {
                this.showInstanceOfClass = value;
                this.OnNotifyPropertyChanged("ShowInstanceOfClass");
            }
        }

        private bool expandSupportedRoles;
        public bool ExpandSupportedRoles
        {
            get
            {
                return this.expandSupportedRoles;
            }
            set
            {
                this.expandSupportedRoles = value;
                foreach (SystemUnitClassViewModel suc in this.Elements)
                {
                    // The same loop as for property sets, but it targets each class's
                    // RolesCollection.
                    suc.RolesCollection.IsExpanded = value;
                }
                this.OnNotifyPropertyChanged("ExpandSupportedRoles");
            }
        }

        private bool expandClassAttributes;
        public bool ExpandClassAttributes
        {
            get
            {
                return this.expandClassAttributes;
            }
            set
            {
                this.expandClassAttributes = value;
                foreach (SystemUnitClassViewModel suc in this.Elements)
                {
                    // It targets each class's AttributesCollection.
                    suc.AttributesCollection.IsExpanded = value;
                }
                this.OnNotifyPropertyChanged("ExpandClassAttributes");
            }
        }

        private bool expandInstanceOfClass;
        public bool ExpandInstanceOfClass
        {
            get
            {
                return this.expandInstanceOfClass;
            }
            set
            {
                this.expandInstanceOfClass = value;
                foreach (SystemUnitClassViewModel suc in this.Elements)
                {
                    // It targets each class's InstancesCollection.
                    suc.InstancesCollection.IsExpanded = value;
                }
                this.OnNotifyPropertyChanged("ExpandInstanceOfClass");
            }
        }
    }
}
