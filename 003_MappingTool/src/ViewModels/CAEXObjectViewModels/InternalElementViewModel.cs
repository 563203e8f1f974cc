/*
 * View model for an internal element. It adds the name of the element's first role requirement and
 * a validation check for an ID that appears more than once among the internal elements of the
 * instance hierarchy set as its library. The indexer override runs the base checks first and
 * returns their message if there is one, then applies its own check.
 */
using System;
using System.ComponentModel;
using System.Linq;
using CAEX_ClassModel;
using System.IO;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class InternalElementViewModel : CAEXObjectViewModel<InternalElementType>
    {
        public InternalElementViewModel(InternalElementType element) : base(element)
        {
        }

        public static string DisplayName
        {
            get { return "InternalElement"; }
        }

        public string RoleRequirementName
        {
            get
            {
                var result = string.Empty;
                if (CaexObject != null)
                {
                    // Only the first role requirement is read; the result is the last path segment
                    // of its base role class reference, or empty.
                    if (CaexObject.RoleRequirements.Exists)
                    {
                        if (CaexObject.RoleRequirements[0].RefBaseRoleClassPath.Exists())
                        {
                            result = Path.GetFileName(CaexObject.RoleRequirements[0].RefBaseRoleClassPath.Value);
                        }
                    }
                } 
                return result;
            } 
            
        }

        #region IDataErrorInfo

        public override string this[string propertyName]
        {
            get
            {
                var result = base[propertyName];
                // A base message is returned as is, with IsValid already left false by the base.
                if(result != null)  return result;
                IsValid = false;

                if (LibraryCaexObject is InstanceHierarchyType &&
                CaexObject.ID.Exists()
                )
                {
                    // Only direct children of the hierarchy are searched; a count of two or more
                    // means this ID is not unique there.
                    var iEs = (LibraryCaexObject as InstanceHierarchyType).InternalElement.Cast<CAEXObject>();
                    var count = iEs.Count((ie) => ie.ID.Exists() && ie.ID.Value == CaexObject.ID.Value);
                    if (count > 1)
                    {
                        return "Multiple Internal Element";
                    }
                }

                IsValid = true;
                return null;
            }
        } 

        #endregion IDataErrorInfo
    }
}
