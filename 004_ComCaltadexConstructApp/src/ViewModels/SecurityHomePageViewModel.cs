using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The safety management home (安全管理): its title bar, whose button goes back.
    /// </summary>
    public class SecurityHomePageViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand InspectionCommand => new SafeCommand(param => Push(BeanFactory.Instance().GetBean<InspectionRecordListPage>(typeof(InspectionRecordListPage))), true);
    }
}
