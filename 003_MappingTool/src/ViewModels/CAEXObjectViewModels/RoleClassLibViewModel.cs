/*
 * Wraps a role class library of one system so it can be compared with the library of the same role
 * in a partner system. CompareWithPartner fills the added, missing and changed collections, and
 * IsDifferent, HasExportPartner and HasImportPartner are derived from those collections and from
 * Owner and PartnerLibrary. The ShowRoleLibDifference command hands the three collections to the
 * diff pane. Owner and PartnerLibrary must be set before CompareWithPartner runs, because the
 * comparison reads the owner's document and the partner's classes. Until a comparison runs, the
 * collections are null and IsDifferent is false.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using AMLEngineExtensions;

using CAEX_ClassModel;
using TalviLia.MVVMFramework.ViewModel;
using System.Windows.Input;
using MappingTool.ViewModels.CAEXObjectCollectionViewModels;
using MappingTool.Properties;
using MappingTool.AutomationML.Extensions;
using MappingTool.ViewModels.PaneViewModels;
using MappingTool.ViewModels.SystemViewModels;

namespace MappingTool.ViewModels.CAEXObjectViewModels
{
    public class RoleClassLibViewModel : CAEXObjectViewModel<RoleClassLibType>
    {
        private RoleClassLibViewModel partnerLibrary;
        public static string DisplayName { get { return "RoleClass Library"; } }
        public RoleClassLibViewModel(RoleClassLibType element) : base(element)
        {           
            Name = element.Name.Value;
        }

        public bool HasPartner
        {
            get { return PartnerLibrary != null; }
        }

        /// <summary>
        /// The setter raises change events for the properties derived from the partner as well, so
        /// that bindings to them refresh.
        /// </summary>
        public RoleClassLibViewModel PartnerLibrary
        {
            get
            {
                return this.partnerLibrary;
            }
            set
            {
                this.partnerLibrary = value;
                OnNotifyPropertyChanged("HasPartner");
                OnNotifyPropertyChanged("PartnerLibrary");
                OnNotifyPropertyChanged("HasExportPartner");
                OnNotifyPropertyChanged("HasImportPartner");
            }
        }

        /// <summary>
        /// True when any of the three comparison collections exists and holds at least one element.
        /// </summary>
        public bool IsDifferent
        {
            get { return (MissingInPartner != null && MissingInPartner.Elements.Count > 0) ||
                         (AddedInPartner != null && AddedInPartner.Elements.Count > 0) ||
                         (ChangedInPartner != null && ChangedInPartner.Elements.Count > 0); 
            }
        }

        private bool versionsAreEqual;

        private SystemViewModel owner;

        public RoleClassCollectionViewModel MissingInPartner { get; set; }

        public RoleClassCollectionViewModel AddedInPartner { get; set; }

        public RoleClassCollectionViewModel ChangedInPartner { get; set; }

        public bool VersionsAreEqual
        {
            get
            {
                return this.versionsAreEqual;
            }
            set
            {
                this.versionsAreEqual = value;
                OnNotifyPropertyChanged("VersionsAreEqual");
            }
        }

        /// <summary>
        /// The export and import flags depend on the owner's system type, so they are re-announced
        /// here.
        /// </summary>
        public SystemViewModel Owner
        {
            get
            {
                return this.owner;
            }
            set
            {
                this.owner = value;
                OnNotifyPropertyChanged("Owner");
                OnNotifyPropertyChanged("HasExportPartner");
                OnNotifyPropertyChanged("HasImportPartner");
            }
        }

        /// <summary>
        /// Because &amp;&amp; binds tighter than ||, this is true when either this owner or the
        /// partner's owner is the export system, and the two libraries have no differences.
        /// </summary>
        public bool HasExportPartner
        {
            get
            {
                return (Owner!=null && Owner.SystemType == Resources.ExportSystem || (PartnerLibrary!=null && PartnerLibrary.Owner.SystemType == Resources.ExportSystem)) && !IsDifferent;
            }
        }
        public bool HasImportPartner
        {
            get
            {
                return (Owner != null && Owner.SystemType == Resources.ImportSystem || (PartnerLibrary != null && PartnerLibrary.Owner.SystemType == Resources.ImportSystem)) && !IsDifferent;
            }
        }

        /// <summary>
        /// Lists every role class in the library, nested ones included, in the depth-first order of
        /// GetAllRoleClasses.
        /// </summary>
        public IEnumerable<RoleFamilyType> AllRoleClasses
        {
            get
            {
                foreach (RoleFamilyType rc in this.GetAllRoleClasses(this.CaexObject.RoleClass))
                    yield return rc;
            }
        }

        /// <summary>
        /// Each call replaces all three collections, so results never pile up across runs. Without
        /// a partner they stay empty and IsDifferent becomes false.
        /// </summary>
        public void CompareWithPartner()
        {
            AddedInPartner = new RoleClassCollectionViewModel(this);
            MissingInPartner = new RoleClassCollectionViewModel(this);
            ChangedInPartner = new RoleClassCollectionViewModel(this);
            List<RoleFamilyType> matchedOwnerClasses = new List<RoleFamilyType>();
            if (this.PartnerLibrary != null)
            {
                // Two missing versions count as equal. If only one side has a version they differ,
                // and otherwise the version values are compared.
                if(this.CaexObject.Version == null && this.PartnerLibrary.CaexObject.Version == null)
                {
                    VersionsAreEqual = true;
                }
                else
                {
                    VersionsAreEqual = this.CaexObject.Version != null && this.PartnerLibrary.CaexObject.Version != null && this.CaexObject.Version.Value.Equals(this.PartnerLibrary.CaexObject.Version.Value);
                }
                foreach (RoleFamilyType rc in this.PartnerLibrary.AllRoleClasses)
                {
                    // Each partner class is looked up by its CAEX path in the owner's whole
                    // document, not only in this library.
                    RoleFamilyType inOwner = Owner.AmlDocumentRepresentation.CaexObject.FindFastByPath(rc.CAEXPath()) as RoleFamilyType;
                    if (inOwner == null)
                        AddedInPartner.Elements.Add(new RoleClassViewModel(rc));
                    else
                    {
                        // Matched classes are remembered so the second loop can find the owner
                        // classes that have no partner counterpart.
                        matchedOwnerClasses.Add(inOwner);
                        if (CaexObjectComparer.RoleClassEquals(inOwner, rc, true).HasFlag(CaexObjectComparerResult.RoleClassDiff))
                            ChangedInPartner.Elements.Add(new RoleClassViewModel(rc));
                    }
                }
                // Example: the owner has A and A/B and the partner has A and C. C is added, A is
                // matched and compared, and A/B is reported missing in the partner.
                foreach (RoleFamilyType rc in this.AllRoleClasses)
                {
                    if (!matchedOwnerClasses.Any(matched => matched.CAEXPath() == rc.CAEXPath()))
                        MissingInPartner.Elements.Add(new RoleClassViewModel(rc));
                }
            }
            // The derived flags are re-announced because the collections they read have just been
            // replaced.
            OnNotifyPropertyChanged("IsDifferent");
            OnNotifyPropertyChanged("HasExportPartner");
            OnNotifyPropertyChanged("HasImportPartner");
        }

        private RelayCommand<object> showRoleLibDifference = null;

        /// <summary>
        /// The command is created on first access and reused after that.
        /// </summary>
        public ICommand ShowRoleLibDifference
        {
            get
            {
                if (showRoleLibDifference == null)
                
                    showRoleLibDifference = new RelayCommand<object>(ShowRoleLibDifferenceExecute, ShowRoleLibDifferenceCanExecute);
                
                return showRoleLibDifference;
            }
        }

        private void ShowRoleLibDifferenceExecute(object parameter)
        {
            // A single diff pane is shared by all libraries, so it is looked up among the open
            // tools before a new one is made.
            DifferentRolesViewModel diffModel = MappingToolViewModel.MainViewModel.AutomationMLTools.OfType<DifferentRolesViewModel>().SingleOrDefault();
            if (diffModel == null)
            {
                // A new pane starts with all three groups expanded and is then registered as a
                // tool.
                diffModel = new DifferentRolesViewModel() { CollectionOwner = this, AddedRolesCollection = this.AddedInPartner, ChangedRolesCollection = ChangedInPartner,MissingRolesCollection = MissingInPartner };
                diffModel.AddedRolesCollection.IsExpanded = true;
                diffModel.ChangedRolesCollection.IsExpanded = true;
                diffModel.MissingRolesCollection.IsExpanded = true;
                MappingToolViewModel.MainViewModel.AddAutomationMLTool(diffModel);
            }
            else
            {
                // An existing pane is pointed at this library's collections instead of opening a
                // second pane.
                diffModel.CollectionOwner = this;
                diffModel.AddedRolesCollection = this.AddedInPartner;
                diffModel.ChangedRolesCollection = this.ChangedInPartner;
                diffModel.MissingRolesCollection = this.MissingInPartner;
            }
        }

        /// <summary>
        /// The command can run only after a comparison has found some difference.
        /// </summary>
        private bool ShowRoleLibDifferenceCanExecute(object parameter)
        {
            return IsDifferent;
        }

        /// <summary>
        /// Walks the hierarchy depth-first, returning each parent before its nested role classes,
        /// and casts every item in the untyped collection to RoleFamilyType.
        /// </summary>
        private IEnumerable<RoleFamilyType> GetAllRoleClasses(IEnumerable collection)
        {
            foreach (RoleFamilyType rc in collection)
            {
                yield return rc;
                foreach (RoleFamilyType ch in GetAllRoleClasses(rc.RoleClass))
                    yield return ch;
            }
        }

    }

}
