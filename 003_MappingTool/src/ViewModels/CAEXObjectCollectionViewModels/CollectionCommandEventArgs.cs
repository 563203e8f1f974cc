/*
 * Carries the command and the current item to the collection view model's command events and takes
 * back a handler's allow or cancel answer.
 */
using System;
using System.Windows.Input;

namespace MappingTool.ViewModels.CAEXObjectCollectionViewModels
{
    public class CollectionCommandEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Defaults to allowed and not cancelled, so a handler that writes nothing leaves the
        /// command running.
        /// </summary>
        public CollectionCommandEventArgs()
        {
            CancelCommand = false;
            AllowCommand = true;
        }

        public T ActiveItem { get; set; }

        public bool AllowCommand { get; set; }

        public bool CancelCommand { get; set; }

        public ICommand Command { get; set; }
    }
}
