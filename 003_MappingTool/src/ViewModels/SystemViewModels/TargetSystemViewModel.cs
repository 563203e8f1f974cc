/*
 * Lets the user load an AutomationML file of exported instance hierarchies and map each exported
 * internal element onto the system unit classes of the current system. Loaded elements go into
 * ExportInstancesCollection. MapIECommand then matches them against ClassesCollection, first
 * directly and then, for elements with no direct match, through the nearest ancestor role,
 * creating imported instances under the matching classes. Both mapping commands call
 * AddMappingLibraries before reading or creating mapping classes; it puts the mapping role and
 * system unit class libraries into the document and picks the mapping class library. Imported
 * instances and exported elements are paired by equal ID value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using System.Windows.Input;
using TalviLia.MVVMFramework.ViewModel;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using CAEX_ClassModel;
using AMLEngineExtensions;

using Microsoft.Win32;
using MappingTool.Properties;

using MappingTool.ViewModels.CAEXObjectViewModels;
using MappingTool.AutomationML.Extensions;
using System.IO;


namespace MappingTool.ViewModels.SystemViewModels
{
    /// <summary>
    /// Relies on members of SystemViewModel such as ClassesCollection, AmlDocumentRepresentation,
    /// LoadAndMerge, ReValidate and the three mapping properties; the commands below share them as
    /// state.
    /// </summary>
    public class TargetSystemViewModel : SystemViewModel
    {
        public TargetSystemViewModel()
            : base()
        {
            // The export list is shown read-only, with adding, deleting and editing turned off, so
            // in this class its contents change only when a file is loaded.
            this.ExportInstancesCollection = new ExportInternalElementCollectionViewModel(this) { AllowAdd = false, AllowDelete = false, AllowEditElement = false };
            this.CreateEmptyLibrary(Resources.ImportSystem);
        }


        #region Properties

        private ExportInternalElementCollectionViewModel _exportInstancesCollection;
        /// <summary>
        /// Exported internal elements of the last loaded file; the mapping commands match them by
        /// ID value against the imported instances of each target class.
        /// </summary>
        public ExportInternalElementCollectionViewModel ExportInstancesCollection
        {
            get { return _exportInstancesCollection; }
            set { _exportInstancesCollection = value; }
        }

        #endregion

        #region Commands

        #region LoadIHCommand

        private RelayCommand<object> loadIHCommand;
        /// <summary>
        /// Created on first access and cached, so every binding gets the same command instance; the
        /// other two commands follow the same pattern.
        /// </summary>
        public ICommand LoadIHCommand
        {
            get
            {
                if (loadIHCommand == null)
                    loadIHCommand = new RelayCommand<object>(LoadIHCommandExecute, LoadIHCommandCanExecute);

                return loadIHCommand;
            }
        }

        /// <summary>
        /// Always enabled; the user can cancel in the dialog itself.
        /// </summary>
        private static bool LoadIHCommandCanExecute(object parameter)
        {
            return true;
        }

        private void LoadIHCommandExecute(object parameter)
        {
            OpenFileDialog loadFileDialog = new OpenFileDialog
            {
                Filter = Resources.AutomationMLFileFilter,
                Title = Resources.AutomationMLFileContainingIH,
                DefaultExt = "aml"
            };

            // The export list is cleared only after the user confirms a file, so cancelling keeps
            // the previous entries.
            if (loadFileDialog.ShowDialog().Value)
            {
                //Elements löschen
                ExportInstancesCollection.Elements.Clear();
                ReadAutomationMLExportData(loadFileDialog.FileName);
            }
        }

        #endregion

        #region MapIECommand

        private RelayCommand<object> mapIECommand;
        public ICommand MapIECommand
        {
            get
            {
                if (mapIECommand == null)
                    mapIECommand = new RelayCommand<object>(MapIECommandExecute, MapIECommandCanExecute);

                return mapIECommand;
            }
        }

        private bool MapIECommandCanExecute(object parameter)
        {
            // Mapping needs both sides, at least one exported element and at least one target
            // class; otherwise the command is disabled.
            return ExportInstancesCollection.Elements.Count > 0 && ClassesCollection.Elements.Count > 0;
        }

        private void MapIECommandExecute(object parameter)
        {
            //Für jede exportierte IinstanzHierarchie ein dictionary, in dem alle mapbaren Klassen nach key sortiert sind mit generationsanzahl value
            Dictionary<InternalElementViewModel, int> mappingDictionary = new Dictionary<InternalElementViewModel, int>();

            // First pass: each exported element gets a counter starting at 0. The counter is
            // raised once for each class the element maps to directly, and each direct match
            // creates an imported instance under that class.
            foreach (ExportInternalElementViewModel internalElement in ExportInstancesCollection.Elements)
            {
                mappingDictionary.Add(internalElement, 0);

                foreach (SystemUnitClassViewModel systemUnitClass in ClassesCollection.Elements)
                {
                    // Every class is expanded, whether it matches or not.
                    systemUnitClass.IsExpanded = true;

                    if (internalElement.CaexObject.InternalElementDirectlyMappsToSystemUnitClass(systemUnitClass.CaexObject))
                    {
                        mappingDictionary[internalElement]++;
                        systemUnitClass.CreateInstanceFromImportedElement(internalElement.CaexObject);
                    }
                }
            }
            
            // The second pass runs only if some element found no direct match, and it looks only
            // at those elements.
            if (mappingDictionary.Values.Any(v => v == 0))
            {
                Dictionary<InternalElementViewModel, List<Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType>>> additionalMappingDictionary = new Dictionary<InternalElementViewModel, List<Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType>>>();

                foreach (KeyValuePair<InternalElementViewModel, int> item in mappingDictionary)
                {
                    if (item.Value == 0)
                    {
                        InternalElementViewModel identifier = item.Key;
                        additionalMappingDictionary.Add(identifier, new List<Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType>>());

                        foreach (SystemUnitClassViewModel systemUnitClass in ClassesCollection.Elements)
                        {
                            SupportedRoleClassType supportedRoleClass;
                            int generation = item.Key.CaexObject.InternalElementMappsToSystemUnitClassWithAncestorRole(systemUnitClass.CaexObject, out supportedRoleClass);

                            // Keeps, per element, only the candidates with the smallest positive
                            // generation. A candidate is skipped if a smaller generation is
                            // already stored; otherwise larger ones are removed and it is added,
                            // so ties all stay. Example: generations 3, 2, 2, 1 in class order
                            // give [3], then [2], then [2, 2], then [1]; a later 2 would be
                            // skipped.
                            if (generation > 0 && supportedRoleClass != null && !additionalMappingDictionary[identifier].Any(l => l.Item1 < generation))
                            {
                                additionalMappingDictionary[identifier].RemoveAll(p => p.Item1 > generation);
                                additionalMappingDictionary[identifier].Add(new Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType>(generation, systemUnitClass, supportedRoleClass));
                            }
                        }
                    }
                }

                // Each remaining candidate creates an instance under its class, passing the
                // supported role found by the ancestor search. An element with no candidate keeps
                // a count of 0 and gets no instance.
                foreach (KeyValuePair<InternalElementViewModel, List<Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType>>> additionalMapping in additionalMappingDictionary)
                {
                    InternalElementViewModel identifier = additionalMapping.Key;
                    foreach (Tuple<int, SystemUnitClassViewModel, SupportedRoleClassType> unitTuple in additionalMapping.Value)
                    {
                        unitTuple.Item2.CreateInstanceFromImportedElement(identifier.CaexObject, unitTuple.Item3);
                        mappingDictionary[identifier]++;
                    }
                }
            }
            //auf neue mapping libs, vor change überprüfen (es wurde ja nichts neues geöffnet)
            if (AddMappingLibraries())
            {
                // Only sets MapToClass flags from mapping classes already in the library; nothing
                // new is created here.
                GetMappincClassesForImport();
            }

            // ReValidate runs whether or not the mapping libraries could be provided.
            ReValidate();
        }

        #endregion

        #region MapIEToClassCommand

        private RelayCommand<object> mapIEToClassCommand;
        public ICommand MapIEToClassCommand
        {
            get
            {
                if (mapIEToClassCommand == null)
                    mapIEToClassCommand = new RelayCommand<object>(MapIEToClassCommandExecute, MapIEToClassCommandCanExecute);

                return mapIEToClassCommand;
            }
        }

        private bool MapIEToClassCommandCanExecute(object parameter)
        {
            return ExportInstancesCollection.Elements.Count > 0 && ClassesCollection.Elements.Count > 0;
        }

        private void MapIEToClassCommandExecute(object parameter)
        {
            // Unlike MapIECommand, nothing is created or revalidated when the mapping libraries
            // cannot be provided.
            if (AddMappingLibraries())
            {
                CreateMappingClassesForImport();
                ReValidate();
            }
        }

        #endregion

        #endregion

        #region Methods

        /// <summary>
        /// Puts MappingRoleClassLib and MappingSystemUnitClassLib into the document if missing and
        /// sets SystemUnitClassMappingRole, SystemUnitClassMappingObject and MappingClassLibrary.
        /// It returns false only when an embedded library resource loads as null or lacks the
        /// expected library. In all other cases it returns true, even if a property stays null.
        /// </summary>
        protected bool AddMappingLibraries()
        {
            //mapping systemunitviewmodel "RoleClassMappingLib"
            if (AmlDocumentRepresentation.CaexObject.RoleClassLib.FindCaexObjectByName("MappingRoleClassLib") == null)
            {

                // The missing library is copied from the AML file embedded in this assembly, and
                // the first role class of the imported copy becomes the mapping role.
                System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

                CAEXDocument loadedDoc = CAEXDocument.LoadFromStream(_assembly.GetManifestResourceStream("MappingTool.AutomationML.MappingLibraryResources.MappingRoleClassLib.aml"));

                if (loadedDoc != null)
                {
                    var caexObject = loadedDoc.CAEXFile.RoleClassLib.GetCaexObjectByName("MappingRoleClassLib");

                    if (caexObject is RoleClassLibType)
                    {
                        var importedCaexObject = AmlDocumentRepresentation.CaexObject.Import_RoleClassLibHierarchy(caexObject as RoleClassLibType);
                        if (importedCaexObject != null)
                        {
                            // If the import returns null, the property keeps its previous value
                            // and the method goes on.
                            this.SystemUnitClassMappingRole = importedCaexObject.RoleClass.First;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // The library is already in the document, for example from an earlier file. The
                // property is filled from its first role class only if not yet set, so a value
                // chosen before is kept.
                if (this.SystemUnitClassMappingRole == null)
                {
                    RoleClassLibType _roleClassLib = AmlDocumentRepresentation.CaexObject.RoleClassLib.GetCaexObjectByName("MappingRoleClassLib") as RoleClassLibType;
                    if (_roleClassLib != null)
                    {
                        this.SystemUnitClassMappingRole = _roleClassLib.RoleClass.First;
                    }
                }
            }

            //mapping systemunitviewmodel "SystemUnitClassMappingLib"
            if (AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.FindCaexObjectByName("MappingSystemUnitClassLib") == null)
            {

                // Same steps as for the role library, applied to the system unit class library and
                // its first class.
                System.Reflection.Assembly _assembly = System.Reflection.Assembly.GetExecutingAssembly();

                CAEXDocument loadedDoc = CAEXDocument.LoadFromStream(_assembly.GetManifestResourceStream("MappingTool.AutomationML.MappingLibraryResources.MappingSystemUnitClassLib.aml"));

                if (loadedDoc != null)
                {
                    var caexObject = loadedDoc.CAEXFile.SystemUnitClassLib.GetCaexObjectByName("MappingSystemUnitClassLib");

                    if (caexObject is SystemUnitClassLibType)
                    {
                        var importedCaexObject = AmlDocumentRepresentation.CaexObject.Import_SystemUnitClassLibHierarchy(caexObject as SystemUnitClassLibType);

                        if (importedCaexObject != null)
                        {

                            this.SystemUnitClassMappingObject = importedCaexObject.SystemUnitClass.First;
                        }
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
            else
            {
                // As with the role, an existing value is kept and only a null property is filled
                // from the library found.
                if (this.SystemUnitClassMappingObject == null)
                {
                    SystemUnitClassLibType _systemUnitClassLib = AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.GetCaexObjectByName("MappingSystemUnitClassLib") as SystemUnitClassLibType;

                    if (_systemUnitClassLib != null)
                    {
                        this.SystemUnitClassMappingObject = _systemUnitClassLib.SystemUnitClass.First;
                    }
                }
            }

            //Lib finden, oder erstellen, falls es diese noch nicht gibt
            if (this.MappingClassLibrary == null)
            {
                // MappingClassLibrary is set once per system file. Later loads of other export
                // files keep the library chosen the first time. With no exported elements or an
                // empty base path it stays null.
                if (ExportInstancesCollection.Elements.Count > 0)
                {
                    // The library name comes from the first exported element only.
                    string refBaseSystemUnitPath = ExportInstancesCollection.Elements[0].CaexObject.GetRefBaseSystemUnitPath();

                    if (!string.IsNullOrEmpty(refBaseSystemUnitPath))
                    {
                        string[] refPathElements = refBaseSystemUnitPath.Split('/');

                        if (refPathElements.Length > 0)
                        {
                            // Example: the base path "Devices/Drives/Motor" splits into "Devices",
                            // "Drives" and "Motor" and gives the name "DevicesMapping". An
                            // existing library with that name is reused; otherwise a new one is
                            // created in the document.
                            string classLibName = refPathElements[0] + "Mapping";

                            this.MappingClassLibrary = AmlDocumentRepresentation.CaexObject.SystemUnitClassLib.GetCaexObjectByName(classLibName) as SystemUnitClassLibType
                                ?? AmlDocumentRepresentation.CaexObject.New_SystemUnitClassLibHierarchy(classLibName);
                        }
                    }
                }
            }
            // Reached with true even when MappingClassLibrary is still null, and the helpers below
            // then receive that null library.
            return true;
        }

        /// <summary>
        /// For each imported instance flagged MapToClass, creates a mapping class for the base
        /// class of the exported element with the same ID and links it to the target class through
        /// the mapping object and role. Instances whose mapping class was created are collected in
        /// changedElements.
        /// </summary>
        private void CreateMappingClassesForImport()
        {
            List<ImportInternalElementViewModel> changedElements = new List<ImportInternalElementViewModel>();

            foreach (SystemUnitClassViewModel systemUnitClass in ClassesCollection.Elements)
            {
                foreach (ImportInternalElementViewModel internalElement in systemUnitClass.ImportedInstancesCollection.Elements)
                {
                    if (internalElement.MapToClass)
                    {
                        // With duplicate ID values, FirstOrDefault picks the first exported
                        // element.
                        var exportedCaexObject = ExportInstancesCollection.Elements.FirstOrDefault(ie => ie.CaexObject.ID.Value == internalElement.CaexObject.ID.Value);

                        if (exportedCaexObject != null && exportedCaexObject.CaexObject != null)
                        {
                            SystemUnitFamilyType mappingClass = ClassToClassMapping.CreateMappingClass(exportedCaexObject.CaexObject.GetRefBaseSystemUnitPath(), MappingClassLibrary);

                            // If no mapping class could be created, the instance is left out of
                            // changedElements.
                            if (mappingClass != null)
                            {
                                ClassToClassMapping.AssignTargetClassToMappingObject(mappingClass, systemUnitClass.CaexObject, this.SystemUnitClassMappingObject, this.SystemUnitClassMappingRole);
                                changedElements.Add(internalElement);
                            }
                        }
                    }
                }
            }

            // Deletion runs in a separate loop after all classes are handled, so the list is
            // complete before any class receives it.
            foreach (SystemUnitClassViewModel systemUnitClass in ClassesCollection.Elements)
            {
                systemUnitClass.DeleteInstancesNotMappedToClass(changedElements);
            }
        }

        /// <summary>
        /// Reads existing mapping classes instead of creating them. MapToClass on each imported
        /// instance is set to whether a mapping object links its exported base class to this target
        /// class. Instances without a matching exported element or mapping class keep their current
        /// flag.
        /// </summary>
        private void GetMappincClassesForImport()
        {
            foreach (SystemUnitClassViewModel systemUnitClass in ClassesCollection.Elements)
            {
                foreach (ImportInternalElementViewModel internalElement in systemUnitClass.ImportedInstancesCollection.Elements)
                {
                    var exportedCaexObject = ExportInstancesCollection.Elements.FirstOrDefault(ie => ie.CaexObject.ID.Value == internalElement.CaexObject.ID.Value);

                    if (exportedCaexObject != null && exportedCaexObject.CaexObject != null)
                    {
                        SystemUnitFamilyType mappingClass = ClassToClassMapping.GetMappingClass(exportedCaexObject.CaexObject.GetRefBaseSystemUnitPath(), MappingClassLibrary);

                        if (mappingClass != null)
                        {
                            InternalElementType mappingObject = ClassToClassMapping.GetClassToTargetMappingObject(mappingClass, systemUnitClass.CaexObject);
                            internalElement.MapToClass = (mappingObject != null);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one export entry for each top-level internal element of each instance hierarchy in
        /// the file; nested elements get no entry of their own. A missing file is ignored without
        /// notice.
        /// </summary>
        private void ReadAutomationMLExportData(string filename)
        {
            if (File.Exists(filename))
            {
                CAEXDocument loadedDocument = this.LoadAndMerge(filename);
                // A file that cannot be loaded adds no export entries.
                if (loadedDocument == null)
                {
                    return;
                }

                foreach (InstanceHierarchyType instanceHierarchy in loadedDocument.CAEXFile.InstanceHierarchy)
                {
                    // New entries start valid and Unused, and LoadCaexToRepresentationModel runs
                    // before an entry is added to the visible collection.
                    foreach (ExportInternalElementViewModel newElementViewModel in instanceHierarchy.InternalElement.Cast<InternalElementType>().Select(ie => new ExportInternalElementViewModel(ie) { IsValid = true, ImportState = ImportStateEnum.Unused }))
                    {
                        newElementViewModel.LoadCaexToRepresentationModel();
                        ExportInstancesCollection.Elements.Add(newElementViewModel);
                    }
                }
            }
        }

        #endregion
    }
}
