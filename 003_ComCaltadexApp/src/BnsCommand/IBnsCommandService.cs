namespace Com.Caltadex.App.BnsCommand
{
    /// <summary>An undo history: the recorded commands, undone and redone in turn.</summary>
    public interface IBnsCommandService
    {
        void RecordingCommand(IBnsCommand command);

        void Undo();

        void Redo();

        void Reset();

        void RedoStackClear();

        int GetUndoLength();

        int GetRedoLength();
    }
}
