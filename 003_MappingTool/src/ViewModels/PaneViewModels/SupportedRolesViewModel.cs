/*
 * Keeps what a tool pane shows about one system unit class: its role collection, the class that
 * owns it, and whether the pane floats. Each setter stores the value, then raises PropertyChanged
 * with the property's name so bound views refresh; the old value is not compared, so assigning the
 * same value still notifies.
 */
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.PaneViewModels
{
    /// <summary>
    /// Pane model holding the supported roles of one system unit class.
    /// </summary>
    public class SupportedRolesViewModel : PaneViewModel
    {
        private RoleClassCollectionViewModel rolesCollection;
        private SystemUnitClassViewModel collectionOwner;
        private bool isFloating;

        public RoleClassCollectionViewModel RolesCollection
        {
            get
            {
                return rolesCollection;
            }
            set
            {
                rolesCollection = value;
                // The string must equal the property name exactly, or bindings to RolesCollection
                // never hear of the change.
                OnNotifyPropertyChanged("RolesCollection");
            }
        }

        public SystemUnitClassViewModel CollectionOwner
        {
            get
            {
                return collectionOwner;
            }
            set
            {
                collectionOwner = value;
                OnNotifyPropertyChanged("CollectionOwner");
            }
        }

        public bool IsFloating
        {
            get
            {
                return isFloating;
            }
            set
            {
                isFloating = value;
                OnNotifyPropertyChanged("IsFloating");
            }
        }
    }
}
