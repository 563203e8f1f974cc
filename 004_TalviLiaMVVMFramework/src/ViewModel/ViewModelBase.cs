/*
 * Base view model with a display name and a back-reference to its control; each setter passes a
 * lambda naming the property to the inherited change notifier.
 */
using System;
using System.Windows.Controls;
using System.ComponentModel;

namespace TalviLia.MVVMFramework.ViewModel
{
    public class ViewModelBase : PropertyChangedBase
    {
        private String displayName;
        private Control assignedView;

        public ViewModelBase()
        {
        }

        public String DisplayName
        {
            get { return displayName; }
            set { displayName = value; this.NotifyOfPropertyChange<String>(() => DisplayName); }
        }
        
        public Control AssignedView
        {
            get { return assignedView; }
            // Set by UserControlBase when this model is assigned to it.
            set { assignedView = value; this.NotifyOfPropertyChange<Control>(()=>AssignedView); }
        }
    }
}
