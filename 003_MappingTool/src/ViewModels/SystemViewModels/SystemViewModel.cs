/*
 * Represents the system being mapped, as one SystemUnitClassLib inside a loaded AutomationML
 * document. It also keeps flat, grouped view model lists of that document's role libraries, role
 * classes and system unit classes. Loading, by dialog or by path, clears the lists, loads and
 * merges the file, and registers the document's view model with the main view model. It then
 * rebuilds the lists and binds the system to the library named after it, creating that library if
 * it is missing. Role libraries from other files can be imported into the loaded document. Name
 * validation through the indexer checks that no library name is duplicated.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Input;
using CAEX_ClassModel;
using TalviLia.MVVMFramework.ViewModel;
using Microsoft.Win32;
using MappingTool.AutomationML.Extensions;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.ViewModels.CAEXObjectViewModels;
using System.Windows.Data;
using System.Collections.ObjectModel;
using AMLEngineExtensions;

namespace MappingTool.ViewModels.SystemViewModels
{
    public class SystemViewModel :
        CAEXObjectViewModel<SystemUnitClassLibType>
    {
        #region Fields

        private CAEXFileTypeViewModel amlDocumentRepresentation;
        private RelayCommand<object> importRoleLibsCommand;
        private RelayCommand<object> loadSystemCommand;
        private SystemUnitClassCollectionViewModel systemUnitClassesCollection;
        /// <summary>
        /// Holds the merge messages from the last successful load.
        /// </summary>
        private AutomationMLMessage _automationMLMessage;
        private MappingToolViewModel mainViewModel;
        /// <summary>
        /// This field and the two mapping target fields are reset to null on every reload, because
        /// they refer to objects of the previous document.
        /// </summary>
        private SystemUnitClassLibType mappingClassLibrary;
        private CAEXObjectCollectionViewModel<RoleClassLibViewModel> roleLibsCollection;
        private RoleClassCollectionViewModel rolesCollection;
        private string systemType = string.Empty;
        private SystemUnitFamilyType theMappingTargetClass;
        private RoleFamilyType theMappingTargetRole;
       
        #endregion Fields

        #region Constructors

        public SystemViewModel()
        {
            // Every collection gets this system as its parent. Role classes are grouped by
            // ContainerName. System unit classes are grouped first by ContainerName and then by
            // LibraryName, giving two nesting levels.
            ClassesCollection = new SystemUnitClassCollectionViewModel(this);
            RolesCollection = new RoleClassCollectionViewModel(this);
            RoleLibsCollection = new CAEXObjectCollectionViewModel<RoleClassLibViewModel>(this);
            RolesCollection.GroupDescriptions.Add(new PropertyGroupDescription("ContainerName"));
            ClassesCollection.GroupDescriptions.Add(new PropertyGroupDescription("ContainerName"));
            ClassesCollection.GroupDescriptions.Add(new PropertyGroupDescription("LibraryName"));
            // The start-up document view model has no file. ContainsClassLibWithName therefore
            // checks its CaexObject for null.
            AmlDocumentRepresentation = new CAEXFileTypeViewModel { SystemViewModel = this };
            EngineMessages = new AutomationMLMessage();
        }


        #endregion Constructors

        #region Properties

        /// <summary>
        ///   The name of the system to simulatiate
        ///   must be unique
        /// </summary>
        public override string Name
        {
            get
            {
                return base.Name;
            }
            set
            {
                base.Name = value;
                // Both views are refreshed so that their grouping and sorting are evaluated again
                // after the rename.
                RolesCollection.View.Refresh();
                ClassesCollection.View.Refresh();
            }
        }

        /// <summary>
        ///   This is the Collection Representation of the System which is opened
        /// </summary>
        public CAEXFileTypeViewModel AmlDocumentRepresentation
        {
            get { return amlDocumentRepresentation; }
            set
            {
                amlDocumentRepresentation = value;
                OnNotifyPropertyChanged("AmlDocumentRepresentation");
            }
        }

        /// <summary>
        ///   Contains all definition of the System
        /// </summary>
        public SystemUnitClassCollectionViewModel ClassesCollection
        {
            get { return systemUnitClassesCollection; }
            set { systemUnitClassesCollection = value; }
        }

        public AutomationMLMessage EngineMessages
        {
            get { return _automationMLMessage; }
            set { _automationMLMessage = value; }
        }

        public bool HasErrors
        {
            // True if the system itself is marked invalid, or if any single system unit class is.
            get { return !IsValid || ClassesCollection.Elements.Any(p => !p.IsValid); }
        }

        public ICommand ImportRoleLibsCommand
        {
            get
            {
                // Each command is created on first access and then cached, so bindings always get
                // the same instance.
                return importRoleLibsCommand
                       ??
                       (importRoleLibsCommand =
                           new RelayCommand<object>(
                               ImportRoleLibsCommandExecute,
                               ImportRoleLibsCommandCanExecute));
            }
        }

        public ICommand LoadSystemCommand
        {
            get
            {
                return loadSystemCommand
                       ??
                       (loadSystemCommand =
                           new RelayCommand<object>(LoadSystemCommandExecute, LoadSystemCommandCanExecute));
            }
        }

        public MappingToolViewModel MainViewModel
        {
            get { return mainViewModel; }
            set { mainViewModel = value; }
        }

        public SystemUnitClassLibType MappingClassLibrary
        {
            get { return mappingClassLibrary; }
            set { mappingClassLibrary = value; }
        }

        /// <summary>
        ///   Contains all imported RoleLibs
        /// </summary>
        public CAEXObjectCollectionViewModel<RoleClassLibViewModel> RoleLibsCollection
        {
            get { return roleLibsCollection; }
            set { roleLibsCollection = value; }
        }

        /// <summary>
        ///   Contains all Roles from the imported RoleLibrary
        /// </summary>
        public RoleClassCollectionViewModel RolesCollection
        {
            get { return rolesCollection; }
            set { rolesCollection = value; }
        }

        public string SystemType
        {
            get { return systemType; }
            set { systemType = value;
            OnNotifyPropertyChanged("SystemType");}
        }

        /// <summary>
        ///   The SystemUnitClass used as target of the mapping process
        /// </summary>
        public SystemUnitFamilyType SystemUnitClassMappingObject
        {
            get { return theMappingTargetClass; }
            set
            {
                theMappingTargetClass = value;
            }
        }
        public RoleFamilyType SystemUnitClassMappingRole
        {
            get { return theMappingTargetRole; }
            set
            {
                theMappingTargetRole = value;
            }
        }

        /// <summary>
        /// This is the per-property error lookup. An error from the base class takes precedence.
        /// Only while IsValid is false is Name checked for uniqueness. A unique name sets IsValid
        /// to true, and from then on this indexer no longer checks Name.
        /// </summary>
        public override string this[string propertyName]
        {
            get
            {
                /* This way ill let my base class handle otherstuff */
                if (base[propertyName] != null)
                {
                    return base[propertyName];
                }
                    if (IsValid == false)
                    {
                        switch (propertyName)
                        {
                            case "Name":
                                if (ContainsClassLibWithName(Name))
                                {
                                    return "Please enter a unique Systemname";
                                }
                                IsValid = true;
                                break;
                        }
                    }
                    return null;
                
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Only SystemUnitClassViewModel is supported; any other type returns null. A new
        /// SystemUnitClass is appended to this system's library and wrapped. It is marked invalid
        /// until validation approves it.
        /// </summary>
        public override ICAEXObject AddElement(Type caexObjectType)
        {
            if (caexObjectType == typeof (SystemUnitClassViewModel)) {
                var systemUnitClass = new SystemUnitClassViewModel(CaexObject.SystemUnitClass.Append())
                                          {
                                              IsValid = false,
                                              ContainerViewModel = this,
                                              LibraryCaexObject = CaexObject,
                                              TheSimulatedSystem = this
                                          };
                base.AddElement(caexObjectType);
                return systemUnitClass;
            }
            return null;
            
        }

        public void LoadSystemWithPath(string filepath)
        {
            // The file name without extension becomes the system name before reading.
            // ReadAutomationML binds the system to the library with that name. For example,
            // "Robot.aml" binds to a library "Robot", or creates an empty "Robot" library.
            Name = Path.GetFileNameWithoutExtension(filepath);
            ReadAutomationML(filepath, false);
        }

        /// <summary>
        /// Recursive check if a system is (in)valid
        /// </summary>
        public override void ReValidate()
        {
            // Only the system unit classes are revalidated here, not the system's own IsValid.
            ClassesCollection.Elements.ForEach(p=>p.ReValidate());
        }

        /// <summary>
        /// The count has to exceed one, because the system's own library already carries the name.
        /// For example, libraries "Plant" and "plant" give a count of two, so the result is true. A
        /// SystemUnitClassLib "Plant" and a RoleClassLib "Plant" count one each, so the result is
        /// false.
        /// </summary>
        internal bool ContainsClassLibWithName(string systemName)
        {
            // False when no document is loaded. Otherwise true when any of the three library kinds
            // holds more than one library with this name, compared ignoring case.
            return (AmlDocumentRepresentation.CaexObject != null && 
                (AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.All().Count(p => p.Name.Exists() && p.Name.Value.Equals(systemName, StringComparison.OrdinalIgnoreCase)) > 1 ||
                AmlDocumentRepresentation.CaexObject.RoleClassLib.All().Count(p => p.Name.Exists() && p.Name.Value.Equals(systemName, StringComparison.OrdinalIgnoreCase)) > 1 ||
                AmlDocumentRepresentation.CaexObject.InterfaceClassLib.All().Count(p => p.Name.Exists() && p.Name.Value.Equals(systemName, StringComparison.OrdinalIgnoreCase)) > 1));
        }

        /// <summary>
        /// returns true if the systemUnitClass has a unique path 
        /// among the classes with the same parent node.
        /// </summary>
        /// <param name="systemUnitclass">The system unitclass.</param>
        /// <returns>{true|false}</returns>
        internal bool IsUnique(SystemUnitClassViewModel systemUnitclass)
        {
            // Only classes with the same parent node name are compared. The given class is skipped
            // through Equals, so the result is false only when another class has the same
            // FullPath.
            foreach (var systemUnitClassViewModel in ClassesCollection.Elements.Where(
                                                                             p =>
                                                                             p.CaexObject.GetParentNodeName().Equals(
                                                                                 systemUnitclass.CaexObject.GetParentNodeName())))
            {
                if (!systemUnitClassViewModel.Equals(systemUnitclass) &&
                    systemUnitClassViewModel.FullPath == systemUnitclass.FullPath)
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// A document must already be loaded. The new library is appended to it and becomes this
        /// system's CAEX object before the name is set and the representation is loaded.
        /// </summary>
        internal void CreateEmptyLibrary(string libraryName)
        {
            CaexObject = AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.Append();
            Name = libraryName;
            LoadCaexToRepresentationModel();
        }

        /// <summary>
        /// Returns null when the file cannot be loaded. In that case EngineMessages keeps its
        /// previous messages. Otherwise the merge messages replace the whole collection.
        /// </summary>
        internal CAEXDocument LoadAndMerge(string filePath)
        {
            List<string> messages = new List<string>();
            var caexDocument = CAEXDocument.LoadFromFile(filePath);
            if (null != caexDocument)
            {
                caexDocument.Merge(ref messages);
                EngineMessages.Messages = new ObservableCollection<string>(messages);
            }
            return caexDocument;
        }

        internal void ReLoad()
        {
            // Reads the current file again with reuse set. The existing document view model is
            // kept, and only its document is swapped.
            ReadAutomationML(AmlDocumentRepresentation.FilePath, true);
        }

        #endregion Methods

        #region Command Implementation

        private static bool ImportRoleLibsCommandCanExecute(object parameter)
        {
            return true;
        }

        private static bool LoadSystemCommandCanExecute(object parameter)
        {
            return true;
        }

        private void AddRoleClassesFromRoleClassLib(RoleClassLibType roleClassLib)
        {
            // The library view model is added before its classes, so the classes can point to it
            // as their container.
            var libRepresentation = new RoleClassLibViewModel(roleClassLib) { Owner = this };
            libRepresentation.LoadCaexToRepresentationModel();
            RoleLibsCollection.Elements.Add(libRepresentation);

            var rolesClassess = new List<CAEXObject>();
            // GetAllLibraryClasses fills the given list. Each entry is then cast to RoleClassType,
            // so the list must hold only role classes. Every role class of the library ends up in
            // the flat RolesCollection.
            roleClassLib.GetAllLibraryClasses(rolesClassess);

            foreach (RoleClassViewModel roleClass in rolesClassess.Select(roleClass => new RoleClassViewModel((RoleClassType) roleClass)
                                                                                            {
                                                                                                ContainerViewModel =
                                                                                                    libRepresentation,
                                                                                                LibraryCaexObject =
                                                                                                    roleClassLib
                                                                                            }))
            {
                roleClass.LoadCaexToRepresentationModel();
                RolesCollection.Elements.Add(roleClass);
            }
        }

        private void ImportRoleLibsCommandExecute(object parameter)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = @"AutomationML  (*.aml)|*.aml",
                Title = @"RoleClass Libraries - AutomationML File",
                DefaultExt = "aml"
            };
            bool? result = openFileDialog.ShowDialog();
            // A cancelled dialog imports nothing.
            if (result.Value)
            {
                var caexDocument = LoadAndMerge(openFileDialog.FileName);
                // A file that cannot be loaded imports nothing.
                if (null == caexDocument)
                {
                    return;
                }
                foreach (RoleClassLibType roleClassLib in caexDocument.CAEXFile.RoleClassLib)
                {
                    // A library is skipped when a listed role library already has the same name.
                    // The others are copied into the loaded document, and only the copy is listed.
                    if (
                        RoleLibsCollection.Elements.All(
                            p => p.Name != roleClassLib.Name.Value))
                    {
                        var importedRoleClassLib = AmlDocumentRepresentation.CaexObject.Import_RoleClassLibHierarchy(roleClassLib);
                        if (importedRoleClassLib != null)
                        {
                            AddRoleClassesFromRoleClassLib(importedRoleClassLib);
                        }
                    }
                }
            }
        }

        private void LoadAMLDocumentRepresentation(string filePath, bool reuse)
        {
            var caexDocument = LoadAndMerge(filePath);
            if (null != caexDocument)
            {
                // Without reuse, or with no current view model, a new view model replaces the old
                // one in the main view model's open files. The old entry is removed first so the
                // list does not keep it. This requires MainViewModel to be set. With reuse, the
                // same view model object stays, so existing bindings and its open-files entry
                // remain.
                if (!reuse || AmlDocumentRepresentation == null)
                {
                    if (AmlDocumentRepresentation != null &&
                        MainViewModel.OpenAutomationMLFiles.Elements.Contains(AmlDocumentRepresentation))
                    {
                        MainViewModel.OpenAutomationMLFiles.Elements.Remove(AmlDocumentRepresentation);
                    }
                    AmlDocumentRepresentation = new CAEXFileTypeViewModel(caexDocument.CAEXFile) { CaexDocument = caexDocument, FilePath = filePath, SystemViewModel = this };
                    MainViewModel.OpenAutomationMLFiles.Elements.Add(AmlDocumentRepresentation);
                }
                else
                {
                    AmlDocumentRepresentation.CaexDocument = caexDocument;
                }
            }
        }
        
        /// <summary>
        ///   Loads the system.
        /// </summary>
        /// <param name="parameter"> The parameter. </param>
        private void LoadSystemCommandExecute(object parameter)
        {
            var openFileDialog = new OpenFileDialog
            {
                Filter = @"AutomationML  (*.aml)|*.aml",
                Title = @"System Definition - AutomationML File",
                DefaultExt = "aml"
            };
            bool? result = openFileDialog.ShowDialog();
            // A cancelled dialog leaves the current system unchanged.
            if (result.Value)
            {
                LoadSystemWithPath(openFileDialog.FileName);    
            }
        }

        private void ReadAutomationML(string filename, bool reuse)
        {
            // A missing file changes nothing. Otherwise all lists are cleared before loading, so
            // that nothing from the previous document is mixed in.
            if (File.Exists(filename))
            {
                RolesCollection.Elements.Clear();
                RoleLibsCollection.Elements.Clear();
                ClassesCollection.Elements.Clear();
                // The cached mapping objects belong to the previous document.
                MappingClassLibrary = null;
                SystemUnitClassMappingObject = null;
                SystemUnitClassMappingRole = null;

                LoadAMLDocumentRepresentation(filename, reuse);
                // An unreadable file leaves a system without a document nothing to list.
                if (null == AmlDocumentRepresentation.CaexObject)
                {
                    return;
                }
                foreach (RoleClassLibType roleClassLib in AmlDocumentRepresentation.CaexObject.RoleClassLib)
                {
                    AddRoleClassesFromRoleClassLib(roleClassLib);
                }

                // The classes of every SystemUnitClassLib are listed, not only those of this
                // system's library. If several libraries match Name, each match replaces
                // CaexObject, so the last one wins.
                foreach (SystemUnitClassLibType clib in AmlDocumentRepresentation.CaexObject.SystemUnitClassLib)
                {
                    if (clib.Name.Value == Name)
                    {
                        CaexObject = clib;
                        LoadCaexToRepresentationModel();
                    }
                    CreateClassTree(clib, clib.SystemUnitClass);
                }
                // Without a library named after the system, the system gets one in the loaded
                // document, as the constructors do for the start-up document.
                if (!AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.All().Any(p => p.Name.Value == Name))
                {
                    CreateEmptyLibrary(Name);
                }
                // Revalidation runs last, once every class is listed, so the checks see the
                // complete collection.
                ReValidate();
            }
        }
       
        /// <summary>
        /// Adds the classes to the flat list depth first, each parent before its children. For a
        /// class A containing B and C, the order is A, then B with its subtree, then C. Every class
        /// starts as valid and gets this system as its container, with lib as its library.
        /// </summary>
        private void CreateClassTree(SystemUnitClassLibType lib, IEnumerable systemUnitClasses)
        {
            foreach (SystemUnitFamilyType systemUnitClass in systemUnitClasses)
            {
                var systemUnitClassViewModel = new SystemUnitClassViewModel(systemUnitClass) 
                                                    { IsValid = true, ContainerViewModel = this, LibraryCaexObject = lib, TheSimulatedSystem = this };
                systemUnitClassViewModel.LoadCaexToRepresentationModel();
                ClassesCollection.Elements.Add(systemUnitClassViewModel);
                CreateClassTree(lib, systemUnitClass.SystemUnitClass);
            }
        }

        #endregion Command Implementation
    }
}
