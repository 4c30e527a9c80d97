using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A line's hidden dangers kept on the device (a tapped one opens the governance page of its kind);
    /// 隐患录入 records a new one on the line, 提交 opens the submit of the line's hidden dangers.
    /// </summary>
    public class HiddenDangerListViewModel : BaseViewModels
    {
        private readonly string routeId;

        public HiddenDangerListPageModel pageModel { get; set; }

        public HiddenDangerListViewModel(string routeId)
        {
            this.routeId = routeId;
            pageModel = new HiddenDangerListPageModel();
            foreach (var info in HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForRouteId(routeId))
            {
                pageModel.details.Add(ToListDetail(info));
            }
        }

        internal static HiddenDangerRecordListDetail ToListDetail(HiddenDangerRecordInfo info)
        {
            return new HiddenDangerRecordListDetail
            {
                Id = info.Id,
                HiddenDangerType = info.Type,
                HiddenDangerRanger = info.Ranger,
                HiddenDangerFindTime = info.FindTime,
                State = info.Status,
                SubmitTime = info.UpdatedTime
            };
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand AddCommand => new SafeCommand(param =>
        {
            var page = BeanFactory.Instance().GetBean<HiddenDangerRecordPage>(typeof(HiddenDangerRecordPage));
            page.Id = routeId;
            Push(page);
        });

        public SafeCommand SubmitCommand => new SafeCommand(param =>
        {
            var page = BeanFactory.Instance().GetBean<SubmitHiddenDangerListPage>(typeof(SubmitHiddenDangerListPage));
            page.Id = routeId;
            Push(page);
        });
    }
}
