namespace Com.Caltadex.App.CrossModal
{
    /// <summary>
    /// The platform's message dialog (registered with DependencyService).
    /// </summary>
    public interface ICustomDialog
    {
        void ShowDialog(string content);
    }
}
