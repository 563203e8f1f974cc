/*
 * View model for an internal element on the import side. It adds a MapToClass flag that notifies
 * bindings when set, and a fixed label.
 */
using CAEX_ClassModel;
using System.ComponentModel;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class ImportInternalElementViewModel : InternalElementViewModel
    {
        public ImportInternalElementViewModel(CAEX_ClassModel.InternalElementType element)
            : base(element)
        {
        }

        public static string DisplayName
        {
            get
            {
                return "Imported InternalElement";
            }
        }

        private bool mapToClass;
        /// <summary>
        /// The setter always notifies, even when the value does not change. The flag starts as
        /// false.
        /// </summary>
        public bool MapToClass
        {
            get
            {
                return mapToClass;
            }
            set
            {
                this.mapToClass = value;
                this.OnNotifyPropertyChanged("MapToClass");
            }
        }
    }
}
