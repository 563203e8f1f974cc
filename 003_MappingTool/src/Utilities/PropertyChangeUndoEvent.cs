/*
 * An undo record for one property assignment. It keeps the target, the property name and both
 * values, and Undo or Redo writes the old or new value back through reflection.
 */
using System.Reflection;

namespace MappingTool.Utilities
{
    public class PropertyChangeUndoEvent : IUndoEvent
    {
        private readonly object newValue;
        private readonly object oldValue;
        private readonly string propertyName;
        private readonly object target;

        public PropertyChangeUndoEvent(object target, string propertyName, object oldValue, object newValue)
        {
            this.target = target;
            this.propertyName = propertyName;
            this.oldValue = oldValue;
            this.newValue = newValue;
        }

        public void Redo()
        {
            SetValue(this.newValue);
        }

        public void Undo()
        {
            SetValue(this.oldValue);
        }

        private void SetValue(object value)
        {
            // The lookup uses the target's runtime type. If no public property has this name, Undo
            // and Redo silently do nothing.
            var propertyInfo = target.GetType().GetProperty(this.propertyName);
            if (propertyInfo != null)
            {
                propertyInfo.SetValue(target, value, null);
            }
        }
    }
}
