/*
 * Shows one week plan passed in by the caller and decides at construction whether its associated
 * work-order action is usable. The constructor asks for the first page of daily-control items
 * under the week. When the reply's data is an empty array, pageModel greys out and disables that
 * action; otherwise pageModel keeps its starting values. The commands open the daily-control list
 * with the associated-work-order flag, open the personnel list in week-plan mode, or show the work
 * content or task name in an alert.
 */
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 周计划详情
    /// </summary>
    public class WeekPlanDetailViewModel : BaseProjectViewModel
    {
        public WeekPlanDetailPageModel pageModel { get; set; }
        public WeekPlanDetail detail { get; set; }

        public WeekPlanDetailViewModel(WeekPlanDetail weekPlanDetail)
        {
            pageModel = new WeekPlanDetailPageModel();
            detail = new WeekPlanDetail();
            detail = weekPlanDetail;
            // Only page 1 is requested; the callback only checks whether its data is empty and
            // does not read the items.
            GetDailyControlInfoRequest request = new GetDailyControlInfoRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.PageIndex = "1";
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.WeekId = detail.Id;
            PlanQueryHttp.GetInStance().GetDailyControlList(request, GetDailyControlInfoDetailsBack);
        }

        private void GetDailyControlInfoDetailsBack(JObject responseData, Exception ex)
        {
            // On failure, pageModel is left untouched, so the work-order action keeps whatever
            // state pageModel started with.
            if (ex != null)
            {
                string tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(tips, false);
                });
            }
            else
            {
                //绑定工单显示为灰色和不可点击
                if (responseData["data"].ToString() == "[]")
                {
                    pageModel.WorkOrderColor = "Gray";
                    pageModel.IsEnable = false;
                }
            }
        }

        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

        public SafeCommand AssociatedWorkOrderCommand
        {
            get
            {
                return new SafeCommand(AssociatedWorkOrderHandle);
            }
        }

        private void AssociatedWorkOrderHandle(object param)
        {
            var view = BeanFactory.Instance().GetBean<DailyControlListPage>(typeof(DailyControlListPage));
            // The list page receives this week's id and the associatedWorkOrder flag, rather than
            // a daily-control id.
            view.weekId = detail.Id;
            view.associatedWorkOrder = true;
            Push(view);
        }

        public SafeCommand ViewDetailCommand
        {
            get
            {
                return new SafeCommand(ViewDetailHandle);
            }
        }
        

        private void ViewDetailHandle(object param)
        {
            var view = BeanFactory.Instance().GetBean<ConstructionPersonnelListPage>(typeof(ConstructionPersonnelListPage));
            // Sets weekId and isWeekPlan true, where the daily-control detail sets dailyControlId
            // and false, so one page serves both callers.
            view.weekId = detail.Id;
            view.isWeekPlan = true;
            Push(view);
        }

        /// <summary>
        /// 工作内容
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

        /// <summary>
        /// 工作名称
        /// </summary>
        public SafeCommand TaskNameCommand
        {
            get
            {
                return new SafeCommand(TaskNameHandle);
            }
        }

        private void TaskNameHandle(object param)
        {
            Application.Current.MainPage.DisplayAlert("工作内容", detail.TaskName, "确定");
        }
    }
}
