using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The safety management home (安全管理): its title bar, whose button goes back, and its entries: 工单 (today's work
    /// orders, fetched again), 日管控 (the daily control list, of any week).
    /// </summary>
    public class SecurityHomePageViewModel : BaseViewModels
    {
        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand WorkOrderCommand => new SafeCommand(WorkOrderHandle);

        private void WorkOrderHandle(object param)
        {
            WorkOrderListPage page = BeanFactory.Instance().GetBean<WorkOrderListPage>(typeof(WorkOrderListPage));
            page.isRefresh = true;
            Push(page);
        }

        public SafeCommand DailyControlCommand => new SafeCommand(DailyControlHandle);

        private void DailyControlHandle(object param)
        {
            DailyControlListPage page = BeanFactory.Instance().GetBean<DailyControlListPage>(typeof(DailyControlListPage));
            page.weekId = string.Empty;
            page.associatedWorkOrder = false;
            Push(page);
        }

        public SafeCommand InspectionCommand => new SafeCommand(param => Push(BeanFactory.Instance().GetBean<InspectionRecordListPage>(typeof(InspectionRecordListPage))), true);
    }
}
