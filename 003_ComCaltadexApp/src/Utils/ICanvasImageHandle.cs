namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The drawing board's platform canvas.
    /// </summary>
    public interface ICanvasImageHandle
    {
        string SavePic(string sourcePath, string picName);

        void ClearCanvas();

        void ClearAll();

        void Undo();

        void Redo();

        void Defaults();
    }
}
