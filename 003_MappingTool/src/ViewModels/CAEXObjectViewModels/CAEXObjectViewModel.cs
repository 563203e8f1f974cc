/*
 * Generic view-model base that wraps one CAEX object of type T and exposes its name, path,
 * container and library for binding, along with IDataErrorInfo validation. Subclasses override the
 * indexer and chain to this one, as InternalElementViewModel does. Querying the indexer records
 * the outcome in IsValid as a side effect. Setters that change derived values, such as Name, also
 * raise notifications for the values that depend on them. AddElement,
 * LoadCaexToRepresentationModel and Save are empty hooks for subclasses.
 */
#region Using Statements

using System;
using System.ComponentModel;
using System.IO;
using System.Xml.Linq;
using System.Xml.Schema;
using CAEX_ClassModel;
using AMLEngineExtensions;
using MappingTool.AutomationML.Extensions;

#endregion

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    [DisplayName("CAEXObject")]
    public class CAEXObjectViewModel<T> : ICAEXObject, INotifyPropertyChanged, IDataErrorInfo where T : CAEXBasicObject
    {
        #region Features

        private ICAEXObject containerViewModel;

        #endregion Features

        /// <summary>
        /// A static constructor of a generic class runs once per closed type, so each T gets its
        /// own CAEXObjectMetaData instance.
        /// </summary>
        static CAEXObjectViewModel()
        {
            CAEXObjectMetaData = new MetaObjectInformation()
            {
                WriterID = "AML21FB8FE3-E1E4-44E1-BD16-2D5320775CBE",
                WriterName = "AutomationMLMappingTool"
            };
        }

        public CAEXObjectViewModel()
        {
            OriginalNode = null;
        }

        public CAEXObjectViewModel(T caexObject) : this()
        {
            CaexObject = caexObject;
        }

        public string Error
        {
            // Queries the indexer with an empty name, which matches no case here, so Error is null
            // in this base and IsValid is set to true as a side effect.
            get { return this[string.Empty]; }
        }

        public static string DisplayName
        {
            get { return "CAEXObject"; }
        }

        public static Type ParameterType
        {
            get { return typeof (T); }
        }

        public virtual T CaexObject { get; protected set; }

        public string FullPath
        {
            get
            {
                // Any exception from CAEXPath is swallowed and reported as an empty path, so a
                // binding to this getter never throws.
                try
                {
                    return CaexObject != null ? CaexObject.CAEXPath() : string.Empty;
                } 
                catch
                {
                    return string.Empty;
                }
            }
        }

        private bool isValid;

        public virtual bool IsValid{ get => isValid; set => isValid = value; }

        public ICAEXObject ContainerViewModel
        {
            get { return containerViewModel; }
            set
            {
                // Null is ignored, so once set, the container can be replaced but not cleared.
                if (value == null) return;
                containerViewModel = value;
                OnNotifyPropertyChanged("ContainerViewModel");

                // ContainerName is derived from the container, so it is notified as well.
                OnNotifyPropertyChanged("ContainerName");
            }
        }

        public string ContainerName
        {
            get { return ContainerViewModel != null ? ContainerViewModel.Name : string.Empty; }
        }

        public virtual string Name
        {
            get
            {
                // Only CAEXObject instances go through MappingExtension.Name; other basic objects
                // use the generic Name() extension.
                if (CaexObject is CAEXObject)
                {
                    var caexObject = CaexObject as CAEXObject;

                    return MappingExtension.Name(caexObject);
                }
                return CaexObject != null ? CaexObject.Name() : string.Empty;
            }
            set
            {
                // Names can only be set on CAEXObject instances; for other types the assignment is
                // silently dropped.
                if (!(CaexObject is CAEXObject)) return;
                var caexObject = CaexObject as CAEXObject;
                // Assigning the current name does nothing; a real change marks the object invalid
                // until the indexer runs again and notifies Name and FullPath.
                if (caexObject.Name.Exists() && caexObject.Name.Value == value) return;
                caexObject.Name.Value = value;
                IsValid = false;
                OnNotifyPropertyChanged("Name");
                OnNotifyPropertyChanged("FullPath");
            }
        }

        public string ParentName
        {
            get
            {
                try
                {
                    // Gives the last segment of the base class reference, e.g. "Lib/Classes/Motor"
                    // yields "Motor", or empty when there is no reference.
                    return (
                        CaexObject is IClassWithBaseClassReference &&
                        (CaexObject as IClassWithBaseClassReference).GetRefBaseClassPath != null
                        ) ? Path.GetFileName((CaexObject as IClassWithBaseClassReference).GetRefBaseClassPath.Value) : string.Empty;
                }
                catch
                { }
                return null;
            }
        }

        public CAEXBasicObject LibraryCaexObject { get; set; }

        public string LibraryName
        {
            // Casts to CAEXObject, so any LibraryCaexObject assigned must be one.
            get { return LibraryCaexObject != null ? ((CAEXObject)LibraryCaexObject).Name.Value : string.Empty; }
        }
        
        #region ICAEXObject

        protected static MetaObjectInformation CAEXObjectMetaData { get; set; }

        protected XNode OriginalNode { get; set; }

        public event PropertyChangedEventHandler PropertyChanged;

        public virtual string this[string propertyName]
        {
            get
            {
                // IsValid starts false and becomes true only if no check returns a message, so it
                // reflects the last property queried.
                IsValid = false;

                switch (propertyName)
                {
                    case "ContainerName":
                        if (string.IsNullOrEmpty(ContainerName))
                            return "Please enter a Name for the Container";
                        break;
                    case "Name":
                        if (string.IsNullOrEmpty(Name))
                            return "Please enter a Name for the CAEX-Object";
                        break;
                }
                IsValid = true;
                return null;
            }
        }

        public virtual ICAEXObject AddElement(Type caexObjectType)
        {
            // Base returns null; subclasses override to create elements.
            return null;
        }

        public CAEXBasicObject GetCaexObject()
        {
            return CaexObject;
        }

        public virtual void LoadCaexToRepresentationModel()
        {
            
        }

        public virtual void ReValidate()
        {
            // Re-raising ContainerName makes bound views query the indexer again for that
            // property, refreshing its error state.
            OnNotifyPropertyChanged("ContainerName");
        }

        public virtual void Save()
        {
            
        }

        protected void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion ICAEXObject
    }
}
