/*
 * Loads a paged list of work orders from the server, lets the user filter it by a date range, a
 * search text and a province, city or county unit, and hands one chosen order back to
 * InspectionManagerPage. Every list query goes through getWorkOrderListData, which builds a
 * request from the shared startTime, endTime, FilterText, pageIndex and department id.
 * GetWorkOrderInfoDetailsBack then replaces or appends rows depending on the IsSearch and IsUpdate
 * flags. IsCompletionRequest lets only one list request run at a time. The unit pickers are filled
 * from a separate request and narrowed locally as higher levels are chosen.
 */
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ChoiceOrderListViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// Full province, city and county lists from GetCityCountyInfoDetailsBack, kept so
        /// ProvincialCompany and CityCompany can filter children by ParentCode without another
        /// request.
        /// </summary>
        private List<PullDownListEntity> ProvincialCompanyPickers = new List<PullDownListEntity>();
        private List<PullDownListEntity> CityCompanyPicker = new List<PullDownListEntity>();
        private List<PullDownListEntity> CountyCompanyPicker = new List<PullDownListEntity>();

        public ChoiceOrderListPageModel pageModel { get; set; }
        public ChoiceOrderDetail choiceOrderDetail { get; set; }
        /// <summary>
        /// True while a list request is in flight; getWorkOrderListData returns without sending
        /// while it is set, and the callback clears it.
        /// </summary>
        private bool IsCompletionRequest = false;
        /// <summary>
        /// Page number sent to the server; it starts at 1, is raised by DownRefreshItems and is
        /// reset to 1 by the reset, unit and filter handlers.
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// Set by OnFilterChanged so the next callback clears the visible rows, even when that
        /// request fails.
        /// </summary>
        public bool IsSearch = false;
        /// <summary>
        /// Set by DownRefreshItems so the callback appends the page instead of replacing the list,
        /// and steps pageIndex back on error.
        /// </summary>
        public bool IsUpdate = false;
        public bool IsDateSearch = false;
        private string startTime = string.Empty;
        private string endTime = string.Empty;
        /// <summary>
        /// Department id of the last list request, reused by DownRefreshItems so later pages keep
        /// the same unit filter.
        /// </summary>
        private string currentDeptId = string.Empty;

        /// <summary>
        /// Holds the same rows as pageModel.details; ChangeItemBackgroundColor walks this list to
        /// recolour rows.
        /// </summary>
        public List<ChoiceOrderDetail> choiceDetailList = new List<ChoiceOrderDetail>();

        public ChoiceOrderListViewModel(string startTime, string endTime)
        {
            // The pickers default to tomorrow but are written through their backing fields, so no
            // property setter fires and no extra request goes out; the first request uses the
            // startTime and endTime passed in instead.
            string tomorrowdate = DateTime.Now.AddDays(+1).ToString("yyyy-MM-dd");
            choiseStartTimeStr = tomorrowdate;
            choiseEndTimeStr = tomorrowdate;
            pageModel = new ChoiceOrderListPageModel();
            this.startTime = startTime;
            this.endTime = endTime;
            this.pageIndex = 1;
            IsSearch = false;
            // Both requests start here: the unit picker data and page 1 of the order list with no
            // department filter.
            getCityCountyData();
            getWorkOrderListData();
        }

        public void setOrderDetail(ChoiceOrderDetail detail)
        {
            // Remembers the tapped row; ConfirmHandle refuses to continue while this is still
            // null.
            this.choiceOrderDetail = detail;
        }

        /*
         * 选中item后改变item颜色
         * */
        public void ChangeItemBackgroundColor(Object selectedItem)
        {
            // Every row gets its new colour in place (rebuilding the list here would unbind the
            // tapped row before its tap is reported); the selected row is darker (#CDCDCD), all
            // others #EEEEEE.
            foreach (ChoiceOrderDetail Detail in choiceDetailList)
            {
                ChoiceOrderDetail checkSelectedItem = selectedItem as ChoiceOrderDetail;
                if (Detail.Id == checkSelectedItem.Id)
                {
                    Detail.ItemBackgroundColor = "#CDCDCD";
                }
                else
                {
                    Detail.ItemBackgroundColor = "#EEEEEE";
                }
            }
        }

        public void ResetHandel()
        {
            // Clearing the dates here still leaves FilterText and the picker selections as they
            // were; the list starts again at page 1.
            startTime = string.Empty;
            endTime = string.Empty;
            pageIndex = 1;
            // Called without a department id, so currentDeptId is emptied too and the request
            // carries no DeptId.
            getWorkOrderListData();
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据已重置", false));
        }

        private void getWorkOrderListData(string deptId = "")
        {
            // A call made while a request is pending is dropped before the spinner is pushed, so
            // the spinner is not pushed twice.
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            // Stored before sending so paging repeats the same unit filter; an empty string means
            // no unit filter.
            currentDeptId = deptId;
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;
            WorkOrderInfoRequest request = new WorkOrderInfoRequest();
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.DeptId = deptId;
            request.SearchKey = FilterText;
            request.StartTime = startTime;
            request.EndTime = endTime;
            // The response arrives in GetWorkOrderInfoDetailsBack, which pops the spinner and
            // clears IsCompletionRequest.
            AntiViolationHttp.GetInStance().GetWorkOrderList(request, new AntiViolationHttp.WorkOrderInfoDelegate(GetWorkOrderInfoDetailsBack));
        }



        private void GetWorkOrderInfoDetailsBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {
            // A new search text always starts from an empty visible list.
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (null == ex)
            {
                // Anything other than a next-page load replaces the list, so both parallel lists
                // are cleared before rows are added.
                if (!IsUpdate)
                {
                    pageModel.details.Clear();
                    choiceDetailList.Clear();
                }

                foreach (var item in responseData["data"])
                {
                    ChoiceOrderDetail detail = new ChoiceOrderDetail();
                    // Each field is read only when its key exists; a missing key leaves the
                    // property null.
                    detail.Id = item["id"] == null ? null : item["id"].ToString();
                    detail.DayCode = item["dayCode"] == null ? null : item["dayCode"].ToString();
                    detail.ProName = item["proName"] == null ? null : item["proName"].ToString();
                    detail.WorkContent = item["content"] == null ? null : item["content"].ToString();
                    detail.StartTime = item["startTime"] == null ? null : item["startTime"].ToString();
                    // Joins start and end with a dash, e.g. startTime 08:00 and endTime 17:00 give
                    // 08:00-17:00; a missing end gives 08:00- because null concatenates as an
                    // empty string.
                    detail.TaskTime = (item["startTime"] == null ? null : item["startTime"].ToString()) + "-" + (item["endTime"] == null ? null : item["endTime"].ToString());
                    detail.State = item["state"] == null ? null : item["state"].ToString();
                    detail.Company = item["countyName"] == null ? null : item["countyName"].ToString();
                    detail.LeadPerson = item["principal"] == null ? null : item["principal"].ToString();
                    List<string> personers = new List<string>();
                    // Each entry of the sgdry array becomes one string; without the key the list
                    // is empty rather than null.
                    if (item["sgdry"] != null)
                    {
                        foreach (var sgdry in item["sgdry"])
                        {
                            personers.Add(sgdry.ToString());
                        }
                    }
                    detail.Personers = personers;
                    // Added to both lists so row selection and the bound view stay in step.
                    choiceDetailList.Add(detail);
                    pageModel.details.Add(detail);

                }
            }
            else
            {
                // The toast is marshalled to the main thread; apart from the IsSearch case, rows
                // already shown stay on screen.
                var errTips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                if (IsUpdate)
                {
                    pageIndex--;
                }
                Device.BeginInvokeOnMainThread(() => { AppNatureProxy.GetInstance().ToastShow(errTips); });
            }
            // Runs after both success and failure, so the spinner closes and the flags are ready
            // for the next request.
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;
            IsUpdate = false;
        }
        public SafeCommand FinishCommand
        {
            // Each read builds a new SafeCommand around the base class's FinishHandle.
            get { return new SafeCommand(this.FinishHandle); }
        }
        public SafeCommand ConfirmCommand
        {
            get { return new SafeCommand(ConfirmHandle); }
        }

        private void ConfirmHandle(object para)
        {
            // Nothing is handed back until a row has been chosen through setOrderDetail.
            if (choiceOrderDetail == null)
            {
                AppNatureProxy.GetInstance().ToastShow("请先选择工单");
                return;
            }
            // The chosen order goes to the InspectionManagerPage instance from BeanFactory before
            // this page is popped.
            BeanFactory.Instance().GetBean<InspectionManagerPage>(typeof(InspectionManagerPage)).GetOrderData(choiceOrderDetail);
            Pop(true);
        }
        string choiseStartTimeStr;
        /// <summary>
        /// 按时间进行查询
        /// </summary>
        public string ChoiseStartTimeStr
        {
            get { return choiseStartTimeStr; }
            set
            {
                choiseStartTimeStr = value;
                OnPropertyChanged("ChoiseStartTimeStr");
                // Rows are cleared before the range check, so a rejected range leaves an empty
                // list and sends no request.
                pageModel.details.Clear();
                // Both strings are parsed and compared by ticks; if the start is one day after the
                // end, its ticks are larger and the change stops after the toast.
                long startTime = Convert.ToDateTime(choiseStartTimeStr).Ticks;
                long endTime = Convert.ToDateTime(choiseEndTimeStr).Ticks;
                if (startTime > endTime)
                {
                    AppNatureProxy.GetInstance().ToastShow("开始时间不能晚于结束时间");
                    return;
                }
                IsDateSearch = true;
                // The chosen dates are copied into the startTime/endTime fields for this request.
                this.startTime = choiseStartTimeStr;
                this.endTime = choiseEndTimeStr;
                // No DeptId is passed, so the unit filter is dropped, and pageIndex is sent as it
                // currently stands.
                getWorkOrderListData();
            }
        }
        string choiseEndTimeStr;
        public string ChoiseEndTimeStr
        {
            get { return choiseEndTimeStr; }
            set
            {
                // Mirrors ChoiseStartTimeStr for the end picker: the same clearing, range check
                // and request.
                choiseEndTimeStr = value;
                OnPropertyChanged("ChoiseEndTimeStr");
                pageModel.details.Clear();
                long startTime = Convert.ToDateTime(choiseStartTimeStr).Ticks;
                long endTime = Convert.ToDateTime(choiseEndTimeStr).Ticks;
                if (startTime > endTime)
                {
                    AppNatureProxy.GetInstance().ToastShow("开始时间不能晚于结束时间");
                    return;
                }
                IsDateSearch = true;
                this.startTime = choiseStartTimeStr;
                this.endTime = choiseEndTimeStr;
                getWorkOrderListData();
            }
        }

        internal void DownRefreshItems()
        {
            // Ignored while a request is pending so pageIndex is not advanced twice for one page.
            if (IsCompletionRequest) return;
            IsUpdate = true;
            // Advances before the request; a failed request rolls it back.
            pageIndex++;
            getWorkOrderListData(currentDeptId);
        }


        private void getCityCountyData()
        {
            // Fetches the province, city and county lists; the answer arrives in
            // GetCityCountyInfoDetailsBack.
            GetCityCountyRequest entity = new GetCityCountyRequest();
            entity.UserDeviceInfo = GetUserDeviceInfo();
            entity.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AntiViolationHttp.GetInStance().GetCityCountyData(entity, new AntiViolationHttp.WorkOrderInfoDelegate(GetCityCountyInfoDetailsBack));
        }
        private void GetCityCountyInfoDetailsBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {
            if (null == ex)
            {
                // Each level is read from its own array under data and kept twice: a fresh list
                // for the picker and the master list for later filtering by ParentCode.
                List<PullDownListEntity> newList1 = new List<PullDownListEntity>();
                foreach (var item in responseData["data"]["province"])
                {
                    PullDownListEntity entity = new PullDownListEntity();
                    entity.Key = item["id"] == null ? null : item["id"].ToString();
                    entity.Value = item["text"] == null ? null : item["text"].ToString();
                    entity.ParentCode = item["pid"] == null ? null : item["pid"].ToString();
                    newList1.Add(entity);
                    // The master lists are only appended to; the only caller of getCityCountyData
                    // is the constructor.
                    ProvincialCompanyPickers.Add(entity);
                }
                pageModel.ProvincialCompanyPicker = newList1;

                List<PullDownListEntity> newList2 = new List<PullDownListEntity>();
                foreach (var item in responseData["data"]["city"])
                {
                    PullDownListEntity entity = new PullDownListEntity();
                    entity.Key = item["id"] == null ? null : item["id"].ToString();
                    entity.Value = item["text"] == null ? null : item["text"].ToString();
                    entity.ParentCode = item["pid"] == null ? null : item["pid"].ToString();
                    newList2.Add(entity);
                    CityCompanyPicker.Add(entity);
                }
                pageModel.CityCompanyPicker = newList2;

                List<PullDownListEntity> newList3 = new List<PullDownListEntity>();
                foreach (var item in responseData["data"]["county"])
                {
                    PullDownListEntity entity = new PullDownListEntity();
                    entity.Key = item["id"] == null ? null : item["id"].ToString();
                    entity.Value = item["text"] == null ? null : item["text"].ToString();
                    entity.ParentCode = item["pid"] == null ? null : item["pid"].ToString();
                    newList3.Add(entity);
                    CountyCompanyPicker.Add(entity);
                }
                pageModel.CountyCompanyPicker = newList3;
            }
            else
            {
                var errTips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() => { AppNatureProxy.GetInstance().ToastShow(errTips); });
            }
            CrossModalViewFactory.Current.PopCustomModal();
        }

        public void ProvincialCompany()
        {
            if (pageModel.ProvincialCompany == null) return;
            // Keeps cities whose ParentCode equals the chosen province key, e.g. province key P1
            // keeps every city with pid P1.
            var list = CityCompanyPicker.FindAll(X => X.ParentCode == pageModel.ProvincialCompany);
            List<PullDownListEntity> newList = new List<PullDownListEntity>();
            foreach (var items in list)
            {
                // The picker gets new entity objects, so it does not share entries with the master
                // list.
                PullDownListEntity people = new PullDownListEntity();
                people.Key = items.Key;
                people.Value = items.Value;
                people.ParentCode = items.ParentCode;
                newList.Add(people);
            }
            pageModel.CityCompanyPicker = newList;

            // The province key is sent as DeptId, starting again at page 1; the IsSearch flag is
            // left untouched.
            pageIndex = 1;
            getWorkOrderListData(pageModel.ProvincialCompany);
        }

        public void CityCompany()
        {
            if (pageModel.CityCompany == null) return;
            // The same narrowing one level down: counties whose ParentCode equals the chosen city
            // key.
            var list = CountyCompanyPicker.FindAll(X => X.ParentCode == pageModel.CityCompany);
            List<PullDownListEntity> newList = new List<PullDownListEntity>();
            foreach (var items in list)
            {
                PullDownListEntity people = new PullDownListEntity();
                people.Key = items.Key;
                people.Value = items.Value;
                people.ParentCode = items.ParentCode;
                newList.Add(people);
            }
            pageModel.CountyCompanyPicker = newList;

            // The city key becomes the DeptId for page 1 of the list.
            pageIndex = 1;
            getWorkOrderListData(pageModel.CityCompany);
        }

        public void CountyCompany()
        {
            if (pageModel.CountyCompany == null) return;
            pageIndex = 1;
            // The county key becomes the DeptId; no lower picker is narrowed because counties are
            // the last level.
            getWorkOrderListData(pageModel.CountyCompany);
        }

        public void OnFilterChanged()
        {
            // Sets IsSearch so the callback clears the rows; no department id is passed, so the
            // unit filter is dropped too.
            IsSearch = true;
            pageIndex = 1;
            getWorkOrderListData();
        }
    }
}
