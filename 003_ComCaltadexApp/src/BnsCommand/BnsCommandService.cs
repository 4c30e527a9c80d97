namespace Com.Caltadex.App.BnsCommand
{
    /// <summary>
    /// Undo history of recorded commands. Recording a command starts a new branch (the redo
    /// stack is cleared); Undo moves the latest command to the redo stack, Redo moves it back.
    /// </summary>
    public class BnsCommandService : IBnsCommandService
    {
        private static readonly BnsCommandService Instance = new BnsCommandService();

        /// <summary>The history that the construction map shares.</summary>
        public static BnsCommandService GetInstance() => Instance;

        public CommandStack undoStack = new CommandStack();

        public CommandStack redoStack = new CommandStack();

        public void RecordingCommand(IBnsCommand command)
        {
            undoStack.Push(command);
            redoStack.Clear();
        }

        public void Undo()
        {
            if (undoStack.Count == 0)
            {
                return;
            }
            var command = undoStack.Pop();
            command.Undo();
            redoStack.Push(command);
        }

        public void Redo()
        {
            if (redoStack.Count == 0)
            {
                return;
            }
            var command = redoStack.Pop();
            command.Redo();
            undoStack.Push(command);
        }

        public void Reset()
        {
            undoStack.Clear();
            redoStack.Clear();
        }

        public void RedoStackClear()
        {
            redoStack.Clear();
        }

        public int GetUndoLength() => undoStack.Count;

        public int GetRedoLength() => redoStack.Count;
    }
}
