/*
 * Loads a paged list of daily control records for one page and fills the province, city and county
 * pickers. The constructor stores the time range and week id, then starts the picker request and
 * the first list request together. Each list request is gated by IsCompletionRequest and shows a
 * loading modal. Its callback clears or extends pageModel.details according to IsSearch and
 * IsUpdate, then lifts the gate and replays any search that was asked for in the meantime.
 * DownRefreshItems appends the next page, and OnFilterChanged starts again from page 1 with the
 * current filter text.
 */
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class DailyControlListViewModel : BaseProjectViewModel
    {
        //请求状态正在进行中（防止用户连续高速重复请求不同的维度详情）
        bool IsCompletionRequest = false;
        // A search asked while a list request is pending; it runs once that request returns.
        bool IsSearchPending = false;
        //是否点击查询按钮
        public bool IsSearch = false;
        /// <summary>
        /// 是否更新
        /// </summary>
        public bool IsUpdate = false;

        DailyControlListPage dailyControlListPage;

        public DailyControlListPageModel pageModel { set; get; }
        public int pageIndex { set; get; }
        List<PullDownListEntity> ProvincialCompanyPickers = new List<PullDownListEntity>();
        List<PullDownListEntity> CityCompanyPicker = new List<PullDownListEntity>();
        List<PullDownListEntity> CountyCompanyPicker = new List<PullDownListEntity>();
        /// <summary>
        /// 周计划Id，空则不关联周报工单
        /// </summary>
        public string weekPlanId = string.Empty;

        /// <summary>
        /// When associatedWorkOrder is true and weekId is empty, weekPlanId keeps its empty initial
        /// value. In that case no week filter is sent, the same as when associatedWorkOrder is
        /// false.
        /// </summary>
        public DailyControlListViewModel(string startTime, string endTime, string weekId, bool associatedWorkOrder, DailyControlListPage dailyControlListPage)
        {
            pageModel = new DailyControlListPageModel();
            pageModel.StartTime = startTime;
            pageModel.EndTime = endTime;
            this.dailyControlListPage = dailyControlListPage;
            // The project picker view is shown only when the list is not tied to a weekly work
            // order.
            this.IsShowProjectShowView = !associatedWorkOrder;
            if (associatedWorkOrder)
            {
                if (!String.IsNullOrEmpty(weekId))
                {
                    this.weekPlanId = weekId;
                }
            }
            else
            {
                this.weekPlanId = string.Empty;
            }
            this.pageIndex = 1;
            IsSearch = false;
            // Both requests go out at once and can return in any order. The picker callback writes
            // only the picker lists, and the list callback writes only details, so their order
            // does not matter.
            getCityCountyData();
            getDailyControlListData();
        }

        /// <summary>
        /// 按照归属单位获取省市县数据
        /// </summary>
        void getCityCountyData()
        {
            var info = new GetCityCountyRequest();
            info.UserDeviceInfo = GetUserDeviceInfo();
            info.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            info.IfFindSelf = true;

            AntiViolationHttp.GetInStance().GetCityCountyData(info, GetCityCountyInfoDetailsBack);
        }
        /// <summary>
        /// On failure the alert label is hidden and the toast is marshalled onto the UI thread. The
        /// picker lists are then left as they were.
        /// </summary>
        private void GetCityCountyInfoDetailsBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                var ErrorTips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(ErrorTips);
                });
            }
            else
            {
                //省数据
                var ProvincePickers = new List<PullDownListEntity>();
                // The response must contain data.province, data.city and data.county arrays. Each
                // entry keeps its id as Key, its text as Value and its pid as ParentCode. The same
                // entity objects are added to the page model list and to the matching class-level
                // list.
                foreach (var item in responseData["data"]["province"])
                {
                    var itemData = new PullDownListEntity();
                    itemData.Key = item["id"]?.ToString();
                    itemData.Value = item["text"]?.ToString();
                    itemData.ParentCode = item["pid"]?.ToString();
                    ProvincePickers.Add(itemData);
                    ProvincialCompanyPickers.Add(itemData);
                }
                pageModel.ProvincialCompanyPicker = ProvincePickers;
                //市数据
                var CityPicker = new List<PullDownListEntity>();
                foreach (var item in responseData["data"]["city"])
                {
                    var itemData = new PullDownListEntity();
                    itemData.Key = item["id"]?.ToString();
                    itemData.Value = item["text"]?.ToString();
                    itemData.ParentCode = item["pid"]?.ToString();
                    CityPicker.Add(itemData);
                    CityCompanyPicker.Add(itemData);
                }
                pageModel.CityCompanyPicker = CityPicker;
                //县数据
                var CountyPicker = new List<PullDownListEntity>();
                foreach (var item in responseData["data"]["county"])
                {
                    var itemData = new PullDownListEntity();
                    itemData.Key = item["id"]?.ToString();
                    itemData.Value = item["text"]?.ToString();
                    itemData.ParentCode = item["pid"]?.ToString();
                    CountyPicker.Add(itemData);
                    CountyCompanyPicker.Add(itemData);
                }
                pageModel.CountyCompanyPicker = CountyPicker;
            }
        }

        /// <summary>
        /// 加载日管控列表数据
        /// </summary>
        /// <param name="deptId"></param>
        public void getDailyControlListData(string deptId = "")
        {
            // Calls made while a request is pending, or with a page number below 1, return before
            // the modal is shown or the gate is set. Because of this, the callback is the only
            // place that has to undo them.
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            //检查分页数据
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            // The gate is set before sending, so DownRefreshItems and a second call here are
            // refused until the response arrives.
            IsCompletionRequest = true;
            var info = new GetDailyControlInfoRequest();
            info.UserDeviceInfo = GetUserDeviceInfo();
            info.PageIndex = pageIndex.ToString();
            info.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // The department filter is read from pageModel.DeptId. The search key comes from the
            // base class FilterText.
            info.DeptId = pageModel.DeptId;//设备部门
            info.SearchKey = FilterText;
            info.StartTime = pageModel.StartTime;
            info.EndTime = pageModel.EndTime;
            // weekPlanId limits the list to one weekly plan. When it is empty, the records are not
            // tied to a weekly work order.
            info.WeekId = weekPlanId; //周报工单
            PlanQueryHttp.GetInStance().GetDailyControlList(info, GetDailyControlInfoDetailsBack);
        }
        private void GetDailyControlInfoDetailsBack(JObject responseData, Exception ex)
        {
            // A search response empties the list before anything else, even when the request
            // failed. A failed search therefore leaves the list empty.
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                var ErrorTips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(ErrorTips);
                });
            }
            else
            {
                //检查分页数据
                if (!IsUpdate)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    var itemData = new DailyControlDetail();
                    itemData.Id = item["id"]?.ToString();
                    itemData.DayCode = item["dayCode"]?.ToString();
                    itemData.ProName = item["fdItemName"]?.ToString();
                    itemData.WorkContent = item["content"]?.ToString();
                    itemData.WorkStartTime = item["startTime"]?.ToString();
                    itemData.State = item["state"]?.ToString();

                    itemData.WorkEndTime = item["endTime"]?.ToString();
                    // The display range joins start and end with a full-width tilde. For example,
                    // "08:00" and "17:00" give "08:00～17:00", and two missing values give just
                    // "～".
                    itemData.WorkDate = itemData.WorkStartTime + "～" + itemData.WorkEndTime;
                    itemData.BuildNum = item["buildNum"]?.ToString();
                    itemData.BuildType = item["buildType"]?.ToString();
                    itemData.CountyName = item["countyName"]?.ToString();
                    itemData.FdBatch = item["fdBatch"]?.ToString();
                    itemData.FdBuildNature = item["fdBuildNature"]?.ToString();
                    itemData.FdItemCode = item["fdItemCode"]?.ToString();
                    itemData.FdVoltageLevel = item["fdVoltageLevel"]?.ToString();
                    itemData.FdYear = item["fdYear"]?.ToString();
                    itemData.KCode = item["kcode"]?.ToString();
                    itemData.WorkPlace = item["place"]?.ToString();
                    itemData.PrincipalName = item["principalName"]?.ToString();
                    itemData.RiskLevel = item["riskLevel"]?.ToString();

                    itemData.SafetyName = item["safetyName"]?.ToString();
                    itemData.UnitAName = item["unitAName"]?.ToString();
                    itemData.UnitEName = item["unitEName"]?.ToString();
                    itemData.VillageName = item["villageName"]?.ToString();
                    itemData.WeekCode = item["weekCode"]?.ToString();
                    itemData.WeekId = item["weekId"]?.ToString();
                    itemData.TemporaryPersonnel = item["temporaryPersonnel"]?.ToString();//零工人数
                    itemData.ToaliPersonnel = item["toaliPersonnel"]?.ToString();//总人数
                    itemData.ConstructionList = new List<ConstructionManageDetail>();
                    // progress is optional. Without it, ConstructionList stays an empty list
                    // rather than null.
                    if (item["progress"] != null)
                    {
                        foreach (var process in item["progress"])
                        {
                            //施工工序列表
                            var cmDetail = new ConstructionManageDetail();
                            cmDetail.ConstructionName = process["nodeName"]?.ToString();
                            cmDetail.Step = process["nodeNo"]?.ToString();
                            cmDetail.ConstructionState = process["result"]?.ToString();
                            cmDetail.FileId = process["fileIds"]?.ToString();
                            // Files holds the raw JSON text of the files array, while Attachments
                            // receives its parsed entries below.
                            cmDetail.Files = process["files"]?.ToString();//对上附件
                            cmDetail.Attachments = new List<AttachmentInfoForConstruct>();
                            //对上附件
                            if (process["files"] != null)
                            {
                                foreach (var AttachmentsItem in process["files"])
                                {
                                    var AttItem = new AttachmentInfoForConstruct();
                                    // These three keys are read without a null-conditional, so
                                    // each file entry is expected to carry fileId, fileName and
                                    // itemId.
                                    AttItem.Id = AttachmentsItem["fileId"].ToString();
                                    AttItem.AttachId = AttachmentsItem["fileName"].ToString();
                                    AttItem.PointId = AttachmentsItem["itemId"].ToString();
                                    cmDetail.Attachments.Add(AttItem);
                                }
                            }                        
                            itemData.ConstructionList.Add(cmDetail);
                        }
                    }
                    pageModel.details.Add(itemData);
                }
            }
            // The modal, the gate and IsUpdate are all reset on both paths, which lets the next
            // scroll or search go through.
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;//数据更新判断
            IsUpdate = false;
            // A search that was queued while this request was pending runs once here.
            // OnFilterChanged reads FilterText again at this point, so only the latest text is
            // searched.
            if (IsSearchPending)
            {
                IsSearchPending = false;
                OnFilterChanged();
            }
        }

        /// <summary>
        /// 返回命令
        /// </summary>
        /// <returns>The command.</returns>
        public SafeCommand FinishCommand
        {
            // Each read of the property builds a new command around FinishHandle.
            get { return new SafeCommand(new Action<object>(FinishHandle)); }
        }

        private bool _isShowProjMenuView = false;
        /// <summary>
        /// OnPropertyChanged lets bound views show or hide the project menu.
        /// </summary>
        public bool IsShowProjMenuView
        {
            get
            {
                return _isShowProjMenuView;
            }
            set
            {
                _isShowProjMenuView = value;
                OnPropertyChanged(nameof(IsShowProjMenuView));
            }
        }
        private bool _isShowProjectShowView = false;
        public bool IsShowProjectShowView
        {
            get
            {
                return _isShowProjectShowView;
            }
            set
            {
                _isShowProjectShowView = value;
                OnPropertyChanged(nameof(IsShowProjectShowView));
            }
        }

        /// <summary>
        /// 展示命令
        /// </summary>
        /// <returns>The command.</returns>
        public SafeCommand ProjectShowCommand
        {
            get { return new SafeCommand(new Action<object>(PJShowHandle)); }
        }

        void PJShowHandle(object param)
        {
            IsShowProjMenuView = true;
        }
        /// <summary>
        /// Loads the next page and appends it. Nothing changes while a request is pending.
        /// </summary>
        internal void DownRefreshItems()
        {
            // Unlike a search, a scroll made during a pending request is dropped rather than
            // queued.
            if (IsCompletionRequest)
            {
                return;
            }
            // IsUpdate tells the callback to append instead of clear. For example, after page 3
            // has loaded, this requests page 4 and adds it below the existing rows.
            IsUpdate = true;
            this.pageIndex++;
            getDailyControlListData();
        }

        /// <summary>
        /// 维度命令
        /// </summary>
        /// <returns>The command.</returns>
        public SafeCommand WeekPlanCommand
        {
            get { return new SafeCommand(new Action<object>(WeekPlanHandle)); }
        }

        void WeekPlanHandle(object param)
        {
            WeekPlanListPage newPage = BeanFactory.Instance().GetBean<WeekPlanListPage>(typeof(WeekPlanListPage));
            // The week plan list is pushed with this page as the page it is pushed from.
            this.Push(newPage, dailyControlListPage);
        }

        /// <summary>
        /// 日计划命令
        /// </summary>
        /// <returns>The command.</returns>
        public SafeCommand DailyControlCommand
        {
            get { return new SafeCommand(new Action<object>(DailyControlHandle)); }
        }

        void DailyControlHandle(object param)
        {
        }
        public void OnFilterChanged()
        {
            // Text over 50 characters only raises an alert, and nothing is sent.
            if (this.FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }
            // While a request is pending the search is only flagged.
            // GetDailyControlInfoDetailsBack runs it once that request has finished.
            if (IsCompletionRequest)
            {
                IsSearchPending = true;
                return;
            }
            // IsSearch makes the callback clear the old rows, and page 1 restarts paging for the
            // new filter.
            IsSearch = true;
            this.pageIndex = 1;
            getDailyControlListData();
        }
    }
}
