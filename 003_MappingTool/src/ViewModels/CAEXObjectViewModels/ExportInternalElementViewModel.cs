/*
 * View model for an internal element on the export side. It adds an import state that raises a
 * change notification when set, and a fixed label.
 */
using CAEX_ClassModel;
using System.ComponentModel;
using MappingTool.AutomationML.Extensions;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class ExportInternalElementViewModel : InternalElementViewModel
    {
        public ExportInternalElementViewModel(CAEX_ClassModel.InternalElementType element)
            : base(element)
        {
        }

        /// <summary>
        /// Static, so every instance shares this label. A binding must reach it through the type,
        /// not through an instance.
        /// </summary>
        public static string DisplayName
        {
            get
            {
                return "Exported InternalElement";
            }
        }

        private ImportStateEnum importState;
        /// <summary>
        /// The setter always raises ImportState, even when the value does not change.
        /// </summary>
        public ImportStateEnum ImportState
        {
            get
            {
                return importState;
            }
            set
            {
                this.importState = value;
                this.OnNotifyPropertyChanged("ImportState");
            }
        }
    }
}
