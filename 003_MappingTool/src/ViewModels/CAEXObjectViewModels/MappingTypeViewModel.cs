/*
 * Wraps a CAEX attribute name mapping as a view model. It exposes its system unit attribute name,
 * as ClassAttributeName, and its role attribute name as editable strings.
 */
using System.ComponentModel;
using CAEX_ClassModel;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class MappingTypeViewModel : CAEXObjectViewModel<CAEX_ClassModel.AttributeNameMappingType>
    {
        public MappingTypeViewModel(CAEX_ClassModel.AttributeNameMappingType mappingObject) : base (mappingObject)
        {

        }

        /// <summary>
        /// Static, so every instance shares the same label.
        /// </summary>
        public static string DisplayName
        {
            get
            {
                return "MappingObject";
            }
        }

        public string ClassAttributeName
        {
            get
            {
                // An absent element reads as an empty string instead of failing. The setter
                // assigns Value with no existence check.
                return CaexObject.SystemUnitAttributeName.Exists() ? CaexObject.SystemUnitAttributeName.Value : string.Empty;
            }
            set
            {
                CaexObject.SystemUnitAttributeName.Value = value;
            }
        }

        public string RoleAttributeName
        {
            get
            {
                // Same read rule as ClassAttributeName: an absent role attribute name reads as an
                // empty string.
                return CaexObject.RoleAttributeName.Exists() ? CaexObject.RoleAttributeName.Value : string.Empty;
            }
            set
            {
                CaexObject.RoleAttributeName.Value = value;
            }
        }
    }
}
