using System;
using MappingTool.Controls;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    /// <summary>
    /// This class represents a SupportedRoleClassCollectionViewModel. It is derived form RoleClassCollectionviewModel as RoleClasses are contained in
    /// the RoleClassCollection, but needs a separate DisplayName.
    /// </summary>
    public class SupportedRoleClassCollectionViewModel : RoleClassCollectionViewModel
    {
        #region Constructors
        /// <summary>
        /// Constructor for the SupportedRoleClassViewModel class.
        /// </summary>
        /// <param name="parentNode">The parentNode of the SupportedRoleClassViewModel. Should be a InterfaceClassViewModel.</param>
        public SupportedRoleClassCollectionViewModel(ICAEXObject parentNode) : base(parentNode) { }
        #endregion //Constructors

        #region Properties
        /// <summary>
        /// The DisplayName of the CAEXObject.
        /// </summary>
        public String DisplayName
        {
            // Fixed English text rather than a resource lookup, so this label is not localized
            // like the others; it tells this collection apart in the view from the RoleClass
            // collection it derives from.
            get { return "supported RoleClasses"; }
        }
        #endregion //Properties
    }
}
