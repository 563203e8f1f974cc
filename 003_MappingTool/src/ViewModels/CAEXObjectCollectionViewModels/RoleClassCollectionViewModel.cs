/*
 * Lists role class view models under a parent CAEX object and adds two display switches for their
 * attributes. One switch says whether role attributes are shown, starting off. The other pushes an
 * expanded or collapsed state into the attribute collection of every listed role class.
 */
using System.ComponentModel;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class RoleClassCollectionViewModel
        : CAEXObjectCollectionViewModel<RoleClassViewModel>
    {
        private bool expandRoleAttributes;

        private bool showRoleAttributes;

        public RoleClassCollectionViewModel(ICAEXObject parent)
            : base(parent)
        {
            ShowRoleAttributes = false;
        }

        public string DisplayName
        {
            get { return Properties.Resources.RoleClasses; }
        }

        public bool ExpandRoleAttributes
        {
            get
            {
                return expandRoleAttributes;
            }
            set
            {
                expandRoleAttributes = value;
                // Only the role classes in the list now are changed; those added later keep their
                // own expanded state.
                foreach (var item in Elements)
                {
                    item.AttributesCollection.IsExpanded = value;
                }

                OnNotifyPropertyChanged("ExpandRoleAttributes");
            }
        }

        public bool ShowRoleAttributes
        {
            get
            {
                return showRoleAttributes;
            }
            set
            {
                showRoleAttributes = value;
                OnNotifyPropertyChanged("ShowRoleAttributes");
            }
        }
    }
}
