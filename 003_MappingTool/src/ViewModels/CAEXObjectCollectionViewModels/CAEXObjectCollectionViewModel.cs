/*
 * Wraps an observable list of CAEX element view models in a CollectionViewSource, so WPF can show
 * the list and track its current item, and exposes add and delete commands on it. Add asks the
 * parent object to create a new CAEX element of type T, and delete removes the current item both
 * from its CAEX object and from the list. Each command first consults the Allow flags, then lets
 * subscribers veto it through AllowCommand, cancel it through BeforeExecuteCommand, and react to
 * it through AfterExecuteCommand. Elements whose view models raise property changes are subscribed
 * while they are in the list.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Data;
using System.Windows.Input;
using AMLEngineExtensions;
using TalviLia.MVVMFramework.ViewModel;
using MappingTool.ViewModels.CAEXObjectViewModels;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    /// <summary>
    /// T must be a CAEX object view model, because add and delete call its CAEX model methods.
    /// </summary>
    public class CAEXObjectCollectionViewModel<T> : CollectionViewSource, IViewModel, INotifyPropertyChanged
        where T : ICAEXObject
    {
        /// <summary>
        /// Created on first access of AddCommand and then reused, so the event handlers can compare
        /// against the same instance.
        /// </summary>
        private RelayCommand<object> addCommand;

        private bool allowAdd;

        private bool allowDelete;

        private bool allowEditElement;

        private RelayCommand<object> deleteCommand;

        private bool isExpanded;

        /// <summary>
        /// The parent may be null, but then AddCommandCanExecute stays false until Parent is set.
        /// </summary>
        public CAEXObjectCollectionViewModel(ICAEXObject parentNode)
        {
            Elements = new ObservableCollection<T>();
            // Makes View a collection view over Elements; the delete command and all three events
            // read View.CurrentItem.
            Source = Elements;
            IsExpanded = true;

            Parent = parentNode;

            AllowAdd = true;
            AllowDelete = true;
            AllowEditElement = true;

            // Hooks the list after it is filled with nothing, so every element added later passes
            // through ElementsCollectionChanged.
            Elements.CollectionChanged += ElementsCollectionChanged;
        }

        /// <summary>
        /// Shared by the three command events; handlers answer by writing AllowCommand or
        /// CancelCommand on the args.
        /// </summary>
        public delegate void CommandHandler(object sender, CollectionCommandEventArgs<T> commandArgs);

        public event CommandHandler AfterExecuteCommand;

        /// <summary>
        /// Raised on every can-execute query, so handlers should be quick and free of side effects.
        /// </summary>
        public event CommandHandler AllowCommand;

        /// <summary>
        /// Raised before add or delete runs; a handler setting CancelCommand skips the command and
        /// its AfterExecuteCommand.
        /// </summary>
        public event CommandHandler BeforeExecuteCommand;

        public event PropertyChangedEventHandler PropertyChanged;

        public ICommand AddCommand
        {
            get
            {
                return addCommand ??
                    (addCommand = new RelayCommand<object>(AddCommandExecute, AddCommandCanExecute));
            }
        }

        public bool AllowAdd
        {
            get
            {
                return allowAdd;
            }
            set
            {
                allowAdd = value;
                OnNotifyPropertyChanged("AllowAdd");
            }
        }

        public bool AllowDelete
        {
            get
            {
                return allowDelete;
            }
            set
            {
                allowDelete = value;
                OnNotifyPropertyChanged("AllowDelete");
            }
        }

        public bool AllowEditElement
        {
            get
            {
                return allowEditElement;
            }
            set
            {
                allowEditElement = value;
                OnNotifyPropertyChanged("AllowEditElement");
            }
        }

        public ICommand DeleteCommand
        {
            get
            {
                return deleteCommand ??
                    (deleteCommand = new RelayCommand<object>(DeleteCommandExecute, DeleteCommandCanExecute));
            }
        }

        public string DisplayName
        {
            get { return "CAEXObjects"; }
        }

        /// <summary>
        /// Reads a DisplayName property of T by reflection with no instance, so it is read as a
        /// static member; returns an empty string when T has none.
        /// </summary>
        public string ElementDisplayName
        {
            get
            {
                var property = typeof(T).GetProperty("DisplayName");
                if (property != null)
                {
                    return property.GetValue(null, null) as string;
                }

                return string.Empty;
            }
        }

        public ObservableCollection<T> Elements { get; private set; }

        public bool IsExpanded
        {
            get
            {
                return isExpanded;
            }
            set
            {
                isExpanded = value;
                OnNotifyPropertyChanged("IsExpanded");
            }
        }

        /// <summary>
        /// The CAEX object that owns the listed elements; add creates new elements through it.
        /// </summary>
        public ICAEXObject Parent { get; set; }

        protected void OnNotifyPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        private static void CaexVisualItemPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            var parent = sender as ICAEXObject;
            if (parent != null)
            {
            }
        }

        /// <summary>
        /// Add is enabled only with a parent that has a CAEX object behind it, AllowAdd set, and no
        /// AllowCommand handler refusing.
        /// </summary>
        private bool AddCommandCanExecute(object parameter)
        {
            return Parent != null &&
                Parent.GetCaexObject() != null &&
                AllowAdd &&
                OnCanExecuteCommand(addCommand);
        }

        private void AddCommandExecute(object parameter)
        {
            if (OnBeforeExecuteCommand(addCommand))
            {
                // The parent decides how to build an element of type T; a null result adds nothing
                // but still raises AfterExecuteCommand.
                var element = Parent.AddElement(typeof(T));
                if (element != null)
                {
                    Elements.Add((T)element);
                    // The element is put into the list first and then loaded from its CAEX data
                    // into its view model.
                    element.LoadCaexToRepresentationModel();
                }

                OnAfterExecuteCommand(addCommand);

                // Expands the list so the new element is visible.
                IsExpanded = true;
            }
        }

        /// <summary>
        /// Delete needs a current item in the view, which also makes the cast of View.CurrentItem
        /// in DeleteCommandExecute non-null.
        /// </summary>
        private bool DeleteCommandCanExecute(object parameter)
        {
            return AllowDelete &&
                View.CurrentItem != null &&
                OnCanExecuteCommand(deleteCommand);
        }

        private void DeleteCommandExecute(object parameter)
        {
            if (OnBeforeExecuteCommand(deleteCommand))
            {
                var elementToDelete = (T)View.CurrentItem;
                if (!elementToDelete.Equals(default(T)))
                {
                    // Removes the CAEX object from its document first; an element without one is
                    // still taken out of the list.
                    var caexObject = elementToDelete.GetCaexObject();
                    if (caexObject != null)
                    {
                        caexObject.Remove();
                    }

                    Elements.Remove(elementToDelete);
                }

                OnAfterExecuteCommand(deleteCommand);
            }
        }

        /// <summary>
        /// Subscribes added items and unsubscribes removed ones; Reset, Replace and Move change no
        /// subscriptions.
        /// </summary>
        private void ElementsCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (INotifyPropertyChanged item in e.NewItems)
                    {
                        item.PropertyChanged += CaexVisualItemPropertyChanged;
                    }

                    break;

                case NotifyCollectionChangedAction.Remove:
                    foreach (INotifyPropertyChanged item in e.OldItems)
                    {
                        item.PropertyChanged -= CaexVisualItemPropertyChanged;
                    }

                    break;
            }
        }

        /// <summary>
        /// Built after the command has run, so after a delete ActiveItem is whatever the view now
        /// treats as current.
        /// </summary>
        private void OnAfterExecuteCommand(ICommand command)
        {
            if (AfterExecuteCommand != null)
            {
                var args = new CollectionCommandEventArgs<T>()
                                {
                                    Command = command,
                                    ActiveItem = (T)View.CurrentItem
                                };

                AfterExecuteCommand(this, args);
            }
        }

        private bool OnBeforeExecuteCommand(ICommand command)
        {
            if (BeforeExecuteCommand != null)
            {
                var args = new CollectionCommandEventArgs<T>()
                                {
                                    Command = command,
                                    ActiveItem = (T)View.CurrentItem
                                };

                BeforeExecuteCommand(this, args);
                // With several subscribers, all share one args object, so the last handler to
                // write CancelCommand decides.
                return !args.CancelCommand;
            }

            return true;
        }

        /// <summary>
        /// Returns true when no AllowCommand handler is attached; otherwise returns the
        /// AllowCommand value the handlers left on the args.
        /// </summary>
        private bool OnCanExecuteCommand(ICommand command)
        {
            if (AllowCommand != null)
            {
                var args = new CollectionCommandEventArgs<T>()
                                {
                                    Command = command,
                                    ActiveItem = (T)View.CurrentItem
                                };

                AllowCommand(this, args);
                return args.AllowCommand;
            }

            return true;
        }
    }
}
