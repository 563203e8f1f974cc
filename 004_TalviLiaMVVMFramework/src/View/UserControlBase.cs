/*
 * A user control that follows its DataContext: whenever that becomes a ViewModelBase, the control
 * records it as its assigned model and sets the model's AssignedView back to itself. It also hands
 * the model to its ViewModelRelations, so every registered property receives it. Each property
 * name the model reports is forwarded to an overridable hook.
 */
using System.Windows.Controls;
using TalviLia.MVVMFramework.ViewModel;
using System.ComponentModel;
using System.Windows;

namespace TalviLia.MVVMFramework.View
{
    /// <summary>
    /// Contract for views that carry one assigned view model and are told when that model, or one
    /// of its properties, changes.
    /// </summary>
    public interface IView
    {
        ViewModelBase AssignedViewModel { get; set; }        
        void NotifyOfViewModelChanged(ViewModelBase viewModel);
        void NotifyOfViewModelPropertyChanged(string PropertyName);

        ViewModelRelations RelatedViewModels { get; }        
    }

    public class UserControlBase : UserControl, IView         
    {
        private ViewModelRelations relatedViewModels;

        public UserControlBase()
        {
            // Catches a model that is already present when the control is built; later models
            // arrive through the DataContextChanged handler.
            if (DataContext is ViewModelBase)
            {
                NotifyOfViewModelChanged(DataContext as ViewModelBase);
            }

            DataContextChanged += new DependencyPropertyChangedEventHandler(UserControlBase_DataContextChanged);            
        }

        void UserControlBase_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            // A DataContext that is not a ViewModelBase becomes null here and is ignored, so the
            // previous model stays assigned.
            NotifyOfViewModelChanged(e.NewValue as ViewModelBase);            
        }

        void ViewModel_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            NotifyOfViewModelPropertyChanged(e.PropertyName);
        }

        public ViewModelRelations RelatedViewModels
        {
            get
            {
                // Created on first read, so the list exists before any model is assigned.
                if (relatedViewModels == null)
                {
                    relatedViewModels = new ViewModelRelations();
                }
                return relatedViewModels;
            }           
        }

        public ViewModelBase AssignedViewModel { get; set; }
        
        public virtual void NotifyOfViewModelChanged(ViewModelBase viewModel)
        {
            if (viewModel != null)
            {
                RelatedViewModels.ViewModelUsedAsPropertyValue = viewModel;
                // The handler leaves the previous model, so only the assigned model reaches this
                // view, and only once.
                if (AssignedViewModel != null)
                {
                    AssignedViewModel.PropertyChanged -= new PropertyChangedEventHandler(ViewModel_PropertyChanged);
                }
                AssignedViewModel = viewModel;
                AssignedViewModel.AssignedView = this;
                AssignedViewModel.PropertyChanged += new PropertyChangedEventHandler(ViewModel_PropertyChanged);                
            }
        }

        /// <summary>
        /// Empty hook for subclasses; called with each property name the assigned model reports.
        /// </summary>
        public virtual void NotifyOfViewModelPropertyChanged(string PropertyName)
        {

        }

    }
}
