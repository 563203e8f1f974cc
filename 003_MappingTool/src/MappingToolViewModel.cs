using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Linq;
using System.Windows.Input;
using Microsoft.Win32;
using TalviLia.MVVMFramework.ViewModel;
using MappingTool.Properties;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.PaneViewModels;
using MappingTool.ViewModels.SystemViewModels;

namespace MappingTool
{
    /// <summary>
    /// View model of the main window: the source system (Export), the target system (Import), the
    /// open files and the tool panes.
    /// </summary>
    public class MappingToolViewModel
    {
        private RelayCommand<object> saveSystemCommand;

        public MappingToolViewModel()
        {
            OpenAutomationMLFiles = new CAEXFileCollectionViewModel();
            AutomationMLTools = new ObservableCollection<PaneViewModel>();
            Export = new SourceSystemViewModel { MainViewModel = this, SystemType = Resources.ExportSystem };
            Import = new TargetSystemViewModel { MainViewModel = this, SystemType = Resources.ImportSystem };

            // Loading a system or importing role libraries changes a role library list; each
            // library is then compared again with its partner of the same name on the other side.
            Export.RoleLibsCollection.Elements.CollectionChanged += RoleLibsCollectionChanged;
            Import.RoleLibsCollection.Elements.CollectionChanged += RoleLibsCollectionChanged;
        }

        /// <summary>
        /// Set by the main window once it is built.
        /// </summary>
        public static MappingToolViewModel MainViewModel { get; set; }

        public MappingToolMain MainView { get; set; }

        public SourceSystemViewModel Export { get; private set; }

        public TargetSystemViewModel Import { get; private set; }

        public SystemViewModel ActiveSystem { get; set; }

        public CAEXFileCollectionViewModel OpenAutomationMLFiles { get; private set; }

        /// <summary>
        /// The tool panes; the docking manager shows each as an anchorable.
        /// </summary>
        public ObservableCollection<PaneViewModel> AutomationMLTools { get; private set; }

        /// <summary>
        /// Saves the document of the system given as command parameter to a file the user chooses.
        /// </summary>
        public ICommand SaveSystemCommand
        {
            get
            {
                return saveSystemCommand ?? (saveSystemCommand = new RelayCommand<object>(SaveSystemCommandExecute, null));
            }
        }

        public void AddAutomationMLTool(PaneViewModel tool)
        {
            AutomationMLTools.Add(tool);
        }

        private void SaveSystemCommandExecute(object parameter)
        {
            var system = (SystemViewModel)parameter;
            var saveFileDialog = new SaveFileDialog
            {
                Filter = Resources.AutomationMLFileFilter,
                Title = Resources.SaveAutomationMLDocument,
                DefaultExt = "aml",
                FileName = system.AmlDocumentRepresentation.Filename
            };
            if (saveFileDialog.ShowDialog() == true)
            {
                system.AmlDocumentRepresentation.SaveToFile(saveFileDialog.FileName);
            }
        }

        private void RoleLibsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The path indexes are rebuilt first, because imported libraries are not in them yet.
            Export.AmlDocumentRepresentation.CaexObject.UpdateCAEXObjectHashListsFastWithoutValidation();
            Import.AmlDocumentRepresentation.CaexObject.UpdateCAEXObjectHashListsFastWithoutValidation();

            foreach (var library in Export.RoleLibsCollection.Elements.Concat(Import.RoleLibsCollection.Elements))
            {
                var partnerSystem = library.Owner == Export ? (SystemViewModel)Import : Export;
                library.PartnerLibrary = partnerSystem.RoleLibsCollection.Elements.FirstOrDefault(p => p.Name == library.Name);
                library.CompareWithPartner();
            }
        }
    }
}
