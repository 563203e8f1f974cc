/*
 * Wraps a CAEX attribute for binding. It exposes a fixed display name and the attribute's unit as
 * an editable string.
 */
using System;
using CAEX_ClassModel;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class AttributeViewModel: CAEXObjectViewModel<AttributeType>
    {
        public AttributeViewModel(AttributeType attribute)
            : base(attribute)
        {
        }

        public static string DisplayName
        {
            get { return "Attribute"; }
        }

        /// <summary>
        ///   Gets or sets the unit string of the CAEXSerializationObect
        /// </summary>
        public string Unit
        {
            // This returns "" both when no attribute is wrapped and when the attribute has no
            // unit. The setter does nothing, and raises no notification, when no attribute is
            // wrapped.
            get { return CaexObject != null ? (CaexObject.Unit.Exists() ? CaexObject.Unit.Value : "") : ""; }
            set
            {
                if (CaexObject != null)
                {
                     CaexObject.Unit.Value = value;
                     OnNotifyPropertyChanged("Unit");
                }
               
            }
        }
    }
}
