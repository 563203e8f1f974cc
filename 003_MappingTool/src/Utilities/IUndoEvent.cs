namespace MappingTool.Utilities
{
    /// <summary>
    /// A change that the UndoRedoManager can take back and make again.
    /// </summary>
    public interface IUndoEvent
    {
        void Undo();

        void Redo();
    }
}
