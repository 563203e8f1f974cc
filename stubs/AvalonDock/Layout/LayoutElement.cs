// Plain stand-in for AvalonDock 2 (a docking library not served here) with only the members the
// mapping tool uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Windows;

namespace AvalonDock.Layout
{
    public interface ILayoutElement
    {
        ILayoutContainer Parent { get; }
    }

    public interface ILayoutContainer : ILayoutElement
    {
        IEnumerable<ILayoutElement> Children { get; }
    }

    /// <summary>
    /// Base of the layout model. It is a FrameworkContentElement so that an anchorable can take a
    /// Style and bindings; x:Name sets its Name.
    /// </summary>
    public abstract class LayoutElement : FrameworkContentElement, ILayoutElement
    {
        /// <summary>
        /// The container that holds this element in the layout tree (not the logical parent).
        /// </summary>
        public new ILayoutContainer Parent { get; internal set; }

        /// <summary>
        /// Tells the root, and through it the docking manager, that the shown layout changed.
        /// </summary>
        internal void OnLayoutChanged()
        {
            ILayoutElement element = this;
            while (element.Parent != null)
                element = element.Parent;
            var root = element as LayoutRoot;
            if (root != null)
                root.RaiseUpdated();
        }
    }

    /// <summary>
    /// Children list of a container: sets each child's Parent and reports every change.
    /// </summary>
    internal class LayoutElementCollection<T> : ObservableCollection<T> where T : LayoutElement
    {
        private readonly LayoutElement owner;

        public LayoutElementCollection(LayoutElement owner)
        {
            this.owner = owner;
        }

        protected override void InsertItem(int index, T item)
        {
            item.Parent = (ILayoutContainer)owner;
            base.InsertItem(index, item);
        }

        protected override void SetItem(int index, T item)
        {
            this[index].Parent = null;
            item.Parent = (ILayoutContainer)owner;
            base.SetItem(index, item);
        }

        protected override void RemoveItem(int index)
        {
            this[index].Parent = null;
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (var item in this)
                item.Parent = null;
            base.ClearItems();
        }

        protected override void OnCollectionChanged(NotifyCollectionChangedEventArgs e)
        {
            base.OnCollectionChanged(e);
            owner.OnLayoutChanged();
        }
    }
}
