/*
 * Pairs of a view model and one of its properties; whenever ViewModelUsedAsPropertyValue is set,
 * each registered property on each paired model is set to that value.
 */
using System;
using System.Collections.Generic;
using TalviLia.MVVMFramework.ViewModel;
using System.Reflection;
using System.Linq.Expressions;

namespace TalviLia.MVVMFramework.ViewModel
{
    public class ViewModelRelations : List<Tuple<ViewModelBase,PropertyInfo>>
    {
        private ViewModelBase viewModelUsedAsPropertyValue;

        public ViewModelBase ViewModelUsedAsPropertyValue
        {
            get { return viewModelUsedAsPropertyValue; }
            set { viewModelUsedAsPropertyValue = value; PropagateViewModel(); }
        }

        public void RegisterProperty(ViewModelBase relatedViewModel, Expression<Func<ViewModelBase>> ViewModelProperty)
        {
            // The lambda must be a plain property access such as () => vm.Child, because its body
            // is cast to MemberExpression.
            Tuple<ViewModelBase, PropertyInfo> tuple = new Tuple<ViewModelBase, PropertyInfo>(relatedViewModel,
                ((MemberExpression)ViewModelProperty.Body).Member as PropertyInfo);
            this.Add(tuple);
            // Registering sets the current value at once, which is null until a model has been
            // assigned.
            tuple.Item2.SetValue(relatedViewModel, viewModelUsedAsPropertyValue, null);
        }

        private void PropagateViewModel()
        {
            foreach (var tuple in this)
            {
                tuple.Item2.SetValue(tuple.Item1, ViewModelUsedAsPropertyValue, null);
            }
        }
    }
}
