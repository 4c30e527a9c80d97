using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The staff management home (人员管理): its title bar, whose button goes back.
    /// </summary>
    public class StaffHomePageViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);
    }
}
