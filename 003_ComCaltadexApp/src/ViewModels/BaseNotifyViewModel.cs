namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// Base of the view models whose commands refuse to start again while one runs
    /// (_isCommnadBusy).
    /// </summary>
    public class BaseNotifyViewModel : BaseViewModels
    {
        protected bool _isCommnadBusy;
    }
}
