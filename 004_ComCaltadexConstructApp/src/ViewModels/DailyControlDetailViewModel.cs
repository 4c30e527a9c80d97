/*
 * Shows one daily-control record passed in by the caller and offers three actions on it:
 * finishing, opening the personnel list page for the record, and showing its work content in an
 * alert. The record is held in detail for binding and is not reloaded here.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 日管控详情viewmodel
    /// </summary>
    public class DailyControlDetailViewModel : BaseProjectViewModel
    {
        public DailyControlDetail detail { get; set; }

        public DailyControlDetailViewModel(DailyControlDetail dailyControlDetail)
        {
            detail = new DailyControlDetail();
            detail = dailyControlDetail;
        }

        /// <summary>
        /// 完成指令
        /// </summary>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

        /// <summary>
        /// 人员名单
        /// </summary>
        public SafeCommand ViewDetailCommand
        {
            get
            {
                return new SafeCommand(ViewDetailHandle);
            }
        }

        private void ViewDetailHandle(object param)
        {
            // The personnel page gets this record's id and isWeekPlan false; the week-plan detail
            // opens the same page with isWeekPlan true.
            var view = BeanFactory.Instance().GetBean<ConstructionPersonnelListPage>(typeof(ConstructionPersonnelListPage));
            view.dailyControlId = detail.Id;
            view.isWeekPlan = false;
            Push(view);
        }

        /// <summary>
        /// 工作内容按钮点击
        /// </summary>
        public SafeCommand WorkContentCommand
        {
            get
            {
                return new SafeCommand(WorkContentHandle);
            }
        }

        private void WorkContentHandle(object param)
        {
            Application.Current.MainPage.DisplayAlert("工作内容", detail.WorkContent, "确定");
        }
    }
}
