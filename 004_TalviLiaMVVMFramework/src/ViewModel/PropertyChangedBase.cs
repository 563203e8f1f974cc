using System;
using System.ComponentModel;
using System.Linq.Expressions;

namespace TalviLia.MVVMFramework.ViewModel
{
    /// <summary>
    /// Base of the view models: raises PropertyChanged with the name of the property that a lambda
    /// such as () => DisplayName selects.
    /// </summary>
    public class PropertyChangedBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void NotifyOfPropertyChange<TProperty>(Expression<Func<TProperty>> property)
        {
            var handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(((MemberExpression)property.Body).Member.Name));
            }
        }
    }
}
