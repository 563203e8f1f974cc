/*
 * Keeps two stacks of undo events so a caller can step backward and forward through recorded
 * changes. Events are recorded only while enabled and not replaying, and recording drops pending
 * redo history. Undo and Redo move events between the stacks and call each event's own Undo or
 * Redo.
 */
using System.Collections.Generic;

namespace MappingTool.Utilities
{
    public class UndoRedoManager
    {
        #region Constructors

        public UndoRedoManager()
        {
            IsActive = false;
            // Nothing is recorded until a caller sets IsEnabled to true.
            IsEnabled = false;
        }

        #endregion Constructors

        #region Fields

        private readonly Stack<IUndoEvent> redoEventsCollection = new Stack<IUndoEvent>();
        private readonly Stack<IUndoEvent> undoEventsCollection = new Stack<IUndoEvent>();

        #endregion Fields

        #region Properties

        public bool CanRedo
        {
            get { return this.redoEventsCollection.Count > 0; }
        }

        public bool CanUndo
        {
            get { return this.undoEventsCollection.Count > 0; }
        }
        /// <summary>
        /// True only while Undo or Redo runs, so any change made by an event's own Undo or Redo is
        /// not recorded again as new history.
        /// </summary>
        bool isActive;

        public bool IsActive
        {
            get { return this.isActive; }
            set { this.isActive = value; }
        }
        bool isEnabled;

        public bool IsEnabled
        {
            get { return this.isEnabled; }
            set { this.isEnabled = value; }
        }

        #endregion Properties

        #region Methods

        public void ClearAll()
        {
            this.redoEventsCollection.Clear();
            this.undoEventsCollection.Clear();
        }

        public void ClearRedo()
        {
            this.redoEventsCollection.Clear();
        }

        public bool InsertObjectforUndoRedo(IUndoEvent eventObject)
        {
            if (!this.IsActive && this.IsEnabled)
            {
                this.undoEventsCollection.Push(eventObject);
                // A new event ends the redo branch: after undoing two steps and then recording
                // one, those two steps can no longer be redone.
                this.redoEventsCollection.Clear();
                return true;
            }

            return false;
        }

        public void Redo(int numberOfRedoEvents)
        {
            this.IsActive = true;
            // Stops when the stack runs out, so Redo(5) with two stored events replays two, and a
            // count of zero or less does nothing.
            for (int step = 1; step <= numberOfRedoEvents; step++)
            {
                if (this.redoEventsCollection.Count == 0)
                {
                    break;
                }

                IUndoEvent eventObject = this.redoEventsCollection.Pop();
                this.undoEventsCollection.Push(eventObject);
                eventObject.Redo();
            }

            this.IsActive = false;
        }

        public void Undo(int numberOfUndoEvents)
        {
            this.IsActive = true;
            for (int step = 1; step <= numberOfUndoEvents; step++)
            {
                if (this.undoEventsCollection.Count == 0)
                {
                    break;
                }

                // The most recent event is undone first and becomes the next one to redo.
                IUndoEvent eventObject = this.undoEventsCollection.Pop();
                this.redoEventsCollection.Push(eventObject);
                eventObject.Undo();
            }

            this.IsActive = false;
        }

        #endregion Methods
    }
}
