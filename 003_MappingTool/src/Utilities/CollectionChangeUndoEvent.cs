/*
 * Records one list change (add, delete or replace at an index) so that Undo can reverse it on the
 * same IList and Redo can reapply it. The target, index and values are captured at construction.
 */
using System.Collections;
using System.ComponentModel;


namespace MappingTool.Utilities
{
	// Класс обратных событий для таких событий как добавление и удаление элементов в коллекции
	public class CollectionChangeUndoEvent : IUndoEvent
	{
		private readonly IList target;
		private readonly ListChangedType listChangeOperation;
		private readonly object value;
		private readonly object oldValue;
		private readonly int index;

		/// <summary>
		/// oldValue is only read when an ItemChanged change is undone.
		/// </summary>
		public CollectionChangeUndoEvent(IList target, ListChangedType listChangeOperation, int index, object value, object oldValue = null)
		{
			this.target = target;
			this.listChangeOperation = listChangeOperation;
			this.value = value;
			this.oldValue = oldValue;
			this.index = index;
		}

		public void Redo()
		{
			switch (listChangeOperation)
			{
				case ListChangedType.ItemAdded:
					target.Insert(index, value);
					break;
				case ListChangedType.ItemDeleted:
					// Remove finds the item by equality rather than by index, so it removes the
					// first equal item. Other ListChangedType values do nothing.
					target.Remove(value);
					break;
				case ListChangedType.ItemChanged:
					target.RemoveAt(index);
					target.Insert(index, value);
					break;
			}
		}

		public void Undo()
		{
			switch (listChangeOperation)
			{
				case ListChangedType.ItemAdded:
					// The first item equal to value is removed, even if it is not at the stored
					// index.
					target.Remove(value);
					break;
				case ListChangedType.ItemDeleted:
					target.Insert(index, value);
					break;
				// Puts the old item back at index.
				case ListChangedType.ItemChanged:
					target.RemoveAt(index);
					target.Insert(index, oldValue);
					break;
			}
		}
	}
}
