namespace Com.Caltadex.App.BnsCommand
{
    /// <summary>A change on the map that can be undone and redone.</summary>
    public interface IBnsCommand
    {
        void Excute();

        void Undo();

        void Redo();
    }
}
