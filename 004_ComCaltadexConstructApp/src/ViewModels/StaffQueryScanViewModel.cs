using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The staff code scanner's title bar, whose button goes back.
    /// </summary>
    public class StaffQueryScanViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);
    }
}
