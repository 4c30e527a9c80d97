using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The staff management home (人员管理): its title bar, whose button goes back, and its entries,
    /// the staff qualification query (人员资质查询) and the construction teams (施工队).
    /// </summary>
    public class StaffHomePageViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand StaffQueryCommand => new SafeCommand(para => Push(BeanFactory.Instance().GetBean<StaffQueryListPage>(typeof(StaffQueryListPage))), true);

        public SafeCommand ConstructionTeamCommand => new SafeCommand(para => Push(BeanFactory.Instance().GetBean<ConstructionTeamListPage>(typeof(ConstructionTeamListPage))), true);
    }
}
