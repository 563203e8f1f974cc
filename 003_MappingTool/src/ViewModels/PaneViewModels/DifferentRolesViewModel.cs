/*
 * A pane view model holding three role class collections, for added, missing and changed roles,
 * plus the role class library that owns them. Each setter stores the value and then raises a
 * change notification with the property's name, so bound views refresh when a collection is
 * replaced. LayoutInitializer docks this pane next to the source system pane.
 */
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.PaneViewModels
{
    public class DifferentRolesViewModel : PaneViewModel
    {
        /// <summary>
        /// Notification fires when a collection reference is assigned, not when items inside it
        /// change through this class.
        /// </summary>
        private RoleClassCollectionViewModel addedRolesCollection;
        private RoleClassCollectionViewModel missingRolesCollection;
        private RoleClassCollectionViewModel changedRolesCollection;
        private RoleClassLibViewModel collectionOwner;

        public RoleClassCollectionViewModel AddedRolesCollection
        {
            get
            { 
                return addedRolesCollection; 
            }
            set 
            {
                addedRolesCollection = value;
                // The notified string must match the property name exactly, or bindings to
                // AddedRolesCollection will not update.
                OnNotifyPropertyChanged("AddedRolesCollection");
            }
        }

        public RoleClassCollectionViewModel MissingRolesCollection
        {
            get
            {
                return missingRolesCollection;
            }
            set
            {
                missingRolesCollection = value;
                OnNotifyPropertyChanged("MissingRolesCollection");
            }
        }

        public RoleClassCollectionViewModel ChangedRolesCollection
        {
            get
            {
                return changedRolesCollection;
            }
            set
            {
                changedRolesCollection = value;
                OnNotifyPropertyChanged("ChangedRolesCollection");
            }
        }

        public RoleClassLibViewModel CollectionOwner
        {
            get
            {
                return collectionOwner;
            }
            set
            {
                // The value is not compared with the current one, so assigning the same library
                // again still raises a notification.
                collectionOwner = value;
                OnNotifyPropertyChanged("CollectionOwner");
            }
        }

    }
}
