namespace Com.Caltadex.App.ViewModels.EventSource
{
    /// <summary>
    /// A page's after-push or after-pop handler.
    /// </summary>
    public delegate void MyEventHandler(object sender, MyEventArgs e);
}
