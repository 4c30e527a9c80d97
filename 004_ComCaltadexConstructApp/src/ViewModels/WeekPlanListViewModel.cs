using System;
using System.Collections.Generic;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 周计划列表: the week plans, 10 a page, searched and filtered by unit and time span (GET_WEEKPLAN), with the city and
    /// county choices of the filter (CITY_COUNTY_DATA); its menu goes back to the daily control list.
    /// </summary>
    public class WeekPlanListViewModel : BaseProjectViewModel
    {
        private bool IsCompletionRequest = false;

        public bool IsSearch = false;

        public bool IsUpdate = false;

        private readonly WeekPlanListPage weekPlanListPage;

        public WeekPlanListPageModel pageModel { set; get; }

        public int pageIndex { set; get; }

        public WeekPlanListViewModel(string startTime, string endTime, WeekPlanListPage weekPlanListPage)
        {
            pageModel = new WeekPlanListPageModel { StartTime = startTime, EndTime = endTime };
            this.weekPlanListPage = weekPlanListPage;
            pageIndex = 1;
            getCityCountyData();
            getWeekPlanListData();
        }

        private void getCityCountyData()
        {
            var info = new CommonRequestModel
            {
                UserDeviceInfo = GetUserDeviceInfo(),
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            PlanQueryHttp.GetInStance().GetCityCountyData(info, GetCityCountyInfoDetailsBack);
        }

        private void GetCityCountyInfoDetailsBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                var tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                Device.BeginInvokeOnMainThread(() => AppNatureProxy.GetInstance().ToastShow(tips));
                return;
            }
            pageModel.CityCompanyPicker = Pickers(responseData["data"]["city"]);
            pageModel.CountyCompanyPicker = Pickers(responseData["data"]["county"]);
        }

        private static List<PullDownListEntity> Pickers(JToken items)
        {
            var pickers = new List<PullDownListEntity>();
            foreach (var item in items)
            {
                pickers.Add(new PullDownListEntity { Key = item["id"]?.ToString(), Value = item["text"]?.ToString(), ParentCode = item["pid"]?.ToString() });
            }
            return pickers;
        }

        /// <summary>
        /// 加载周计划列表数据
        /// </summary>
        public void getWeekPlanListData(string deptId = "")
        {
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;
            var info = new GetWeekPlanInfoRequest
            {
                UserDeviceInfo = GetUserDeviceInfo(),
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                PageIndex = pageIndex.ToString(),
                DeptId = pageModel.DeptId,
                SearchKey = FilterText,
                StartTime = pageModel.StartTime,
                EndTime = pageModel.EndTime
            };
            PlanQueryHttp.GetInStance().GetWeekPlanList(info, GetWeekPlanInfoDetailsBack);
        }

        private void GetWeekPlanInfoDetailsBack(JObject responseData, Exception ex)
        {
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                var tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                Device.BeginInvokeOnMainThread(() => AppNatureProxy.GetInstance().ToastShow(tips));
            }
            else
            {
                if (!IsUpdate)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    pageModel.details.Add(new WeekPlanDetail
                    {
                        Id = item["id"]?.ToString(),
                        WeekCode = item["weekCode"]?.ToString(),
                        TaskName = item["taskName"]?.ToString(),
                        WorkContent = item["content"]?.ToString(),
                        ProName = item["fdItemName"]?.ToString(),
                        WorkDate = item["startTime"] + "～" + item["endTime"],
                        PrincipalName = item["principalName"]?.ToString(),
                        RiskLevel = item["riskLevel"]?.ToString(),
                        UnitEName = item["unitEName"]?.ToString()
                    });
                }
            }
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;
            IsUpdate = false;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        private bool _isShowProjMenuView = false;

        public bool IsShowProjMenuView
        {
            get { return _isShowProjMenuView; }
            set
            {
                _isShowProjMenuView = value;
                OnPropertyChanged(nameof(IsShowProjMenuView));
            }
        }

        public SafeCommand ProjectShowCommand => new SafeCommand(param => IsShowProjMenuView = true);

        /// <summary>
        /// 日计划命令: the daily control list in this list's place.
        /// </summary>
        public SafeCommand DailyControlCommand => new SafeCommand(DailyControlHandle);

        private void DailyControlHandle(object param)
        {
            DailyControlListPage page = BeanFactory.Instance().GetBean<DailyControlListPage>(typeof(DailyControlListPage));
            page.weekId = string.Empty;
            page.associatedWorkOrder = false;
            Push(page, weekPlanListPage);
        }

        internal void DownRefreshItems()
        {
            if (IsCompletionRequest)
            {
                return;
            }
            IsUpdate = true;
            pageIndex++;
            getWeekPlanListData();
        }

        public void OnFilterChanged()
        {
            if (FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }
            IsSearch = true;
            pageIndex = 1;
            getWeekPlanListData();
        }
    }
}
