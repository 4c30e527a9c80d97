/*
 * Loads a paged, filterable list of projects from the server, lets the user tick entries and saves
 * the ticked ones to local storage. The constructor fills the year and batch pickers from
 * metadata, requests the city company list and asks for page 1. Filter changes reset the page to 1
 * and request again, while pulling up moves to the next page and sets IsUpdate so that results are
 * appended. IsCompletionRequest is set before each list request and cleared at the end of its
 * callback, so overlapping list requests are dropped.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using MR.Gestures;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 获取项目列表
    /// </summary>
    public class LogGetProjectListViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// 当前页
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// true：请求未完成 false：请求完成
        /// </summary>
        private bool IsCompletionRequest;
        /// <summary>
        /// true：上拉加载更多 false：刷新
        /// </summary>
        public bool IsUpdate;
        /// <summary>
        /// true:搜索 false下拉刷新
        /// </summary>
        public bool IsSearch;

        /// <summary>
        /// Holds the picker sources, the selected filter values and the details collection that the
        /// list shows; the callbacks write into it.
        /// </summary>
        public LogGetProjectListPageModel pageModel { get; set; }

        //投标项目管理集合
        private readonly IProjectInLogBLL projectInLogBLL = ProjectInLogBLL.GetInstance();

        //年
        public string year = "";
        //批次
        public string batch = "";
        //市公司
        public string cityCompany = "";

        //最终保存已选中的项目详情
        private List<ProjectListDetail> saveProjectListDetails = new List<ProjectListDetail>();

        public LogGetProjectListViewModel()
        {
            pageModel = new LogGetProjectListPageModel();
            //元数据加载
            pageModel.YearPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");

            // Starts at 1 because GetProjectListDatas refuses to send when pageIndex is below 1.
            pageIndex = 1;
            IsSearch = false;

            getCityData();

            GetProjectListDatas();
        }

        /// 获取市公司数据
        /// <summary>
        /// GetCityData 
        /// </summary>
        private void getCityData()
        {
            GetCityInfoRequest cityInfoRequest = new GetCityInfoRequest();
            cityInfoRequest.UserDeviceInfo = GetUserDeviceInfo();
            cityInfoRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");

            SupervisorLogHttp.GetInStance().GetCityDataInfo(cityInfoRequest, GetCityDataBack);
        }

        /// 获取市公司数据回调
        /// <summary>
        /// GetCityDataBack
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        private void GetCityDataBack(JObject responseData, Exception ex)
        {
            // On failure the city picker stays unset, the alert label is hidden and the toast is
            // marshalled onto the UI thread.
            if (ex != null)
            {
                string tips = GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() => { AppNatureProxy.GetInstance().ToastShow(tips, false); });
                return;
            }
            var data = new List<PullDownListEntity>();
            // Each entry's id, text and pid become Key, Value and ParentCode; a missing key gives
            // null through the null-conditional call instead of throwing.
            foreach (var q1 in responseData["data"])
            {
                var pickerItem = new PullDownListEntity();
                pickerItem.Key = q1["id"]?.ToString();
                pickerItem.Value = q1["text"]?.ToString();
                pickerItem.ParentCode = q1["pid"]?.ToString();
                data.Add(pickerItem);
            }
            this.pageModel.CityCompanyPicker = data;
        }

        /// 加载工程标段列表数据
        /// <summary>
        /// GetProjectListDatas
        /// </summary>
        private void GetProjectListDatas()
        {
            // A call made while a request is running is dropped, but the filter fields it changed
            // remain set. For example, if the year changes during a page load, the next request
            // sends the new year.
            if (IsCompletionRequest || pageIndex < 1) return;
            // Shows a loading popup that is only removed by PopCustomModal at the end of
            // GetProjectListBack.
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;//请求未完成，暂未设置false，避免重复动作

            GetProjectListInfoRequest request = new GetProjectListInfoRequest();
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            //搜索关键字
            request.SearchKey = FilterText;
            //筛选项-年
            request.Year = year;
            //筛选项-batch
            request.Batch = batch;
            //筛选项-市公司
            request.MunicipalCompanyId =cityCompany ;

            SupervisorLogHttp.GetInStance().GetProjectList(request, GetProjectListBack);
        }

        /// 加载工程标段列表回调
        /// <summary>
        /// GetProjectListBack
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        private void GetProjectListBack(JObject responseData, Exception ex)
        {
            // A search empties the list before anything else, so a search that fails leaves an
            // empty list rather than the previous results.
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                string tips = GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() => { AppNatureProxy.GetInstance().ToastShow(tips, false); });
            }
            else
            {
                //加载工程标段列表信息
                if (!IsUpdate)
                {
                    //刷新操作清除原数据
                    pageModel.details.Clear();
                }

                foreach (var item in responseData["data"])
                {
                    var save = new ProjectListDetail();
                    save.Id = item["id"]?.ToString();
                    save.ProName = item["fdItemName"]?.ToString();
                    save.ProYear = item["fdYear"]?.ToString();
                    save.ProBatch = item["fdBatch"]?.ToString();
                    save.ProMunicipalCompany = item["fdMunicipalCompanyId"]?.ToString();
                    save.JlName = item["jlName"]?.ToString();
                    pageModel.details.Add(save);
                }
            }
            // Closing the popup and clearing both flags lets the next refresh, pull or filter
            // change go through.
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;
            IsUpdate = false;
        }
        
        #region [事件绑定]
        /// <summary>
        /// The getter builds a new SafeCommand each time it is read.
        /// </summary>
        public SafeCommand FinishCommand => new SafeCommand((param) => FinishHandle(param));

        /// <summary>
        /// 完成
        /// </summary>
        public SafeCommand ConfirmCommand => new SafeCommand((param) => ConfirmHandle(param), true);

        /// <summary>
        /// 完成
        /// </summary>
        /// <param name="param"></param>
        private void ConfirmHandle(object param)
        {
            if (CrossConnectivity.Current.IsConnected == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("检测到当前没有网络，请先连接网络", false));
                return;
            }

            // The bound collection is copied into a plain List so that FindAll can return the
            // ticked items as a new list, which replaces saveProjectListDetails.
            var limit = new List<ProjectListDetail>();
            saveProjectListDetails.Clear();
            foreach (var item in pageModel.details)
            {
                limit.Add(item);
            }
            saveProjectListDetails = limit.FindAll(t => { return t.IsChecked == true; });
            if (saveProjectListDetails.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要获取的工程", false);
                return;
            }

            // Compares every locally stored project against every ticked item by Id. The first
            // match shows a toast and abandons the whole save, so nothing is stored even if other
            // ticked items are new.
            foreach (var item in projectInLogBLL.GetProjectDataList())
            {
                foreach (var result in saveProjectListDetails)
                {
                    if (result.Id == item.Id)
                    {
                        AppNatureProxy.GetInstance().ToastShow(result.ProName + "项目已存在不可重复获取", false);
                        return;
                    }
                }
            }

            foreach (var item in saveProjectListDetails)
            {
                // The timestamp uses the invariant culture with a 24-hour, year-month-day pattern,
                // so the stored text does not change with the device locale.
                item.GetProTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            }

            projectInLogBLL.SaveProjectDatas(saveProjectListDetails);



            // Closes the page only after the save has run; the error returns above keep the page
            // open.
            Pop(true);
        }

        /// <summary>
        /// 设置选中的
        /// </summary>
        public void InitCheckedDatas(string classId)
        {
            // Flips the tick on the first row whose Id matches; repeated calls with the same Id
            // toggle it back and forth.
            ProjectListDetail s = pageModel.details.FirstOrDefault(q => { return q.Id == classId; });
            s.IsChecked = !s.IsChecked;
        }

        public void OnFilterChanged()
        {
            // Count() counts the characters of the string. A 51-character filter shows the alert
            // and sends no request, while exactly 50 characters is accepted.
            if (FilterText.Count() > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }

            // IsSearch makes the callback clear the old rows, and resetting to page 1 makes the
            // search start from the first page.
            IsSearch = true;
            pageIndex = 1;
            GetProjectListDatas();
        }

        /// 动态加载批次列表
        /// <summary>
        /// YearPickerChange
        /// </summary>
        public void YearPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.Year))
                return;

            year = pageModel.Year;
            // Narrows the batch choices to entries whose ParentValue equals the chosen year. The
            // batch filter is then emptied so that a batch from another year is not sent with the
            // new year.
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(X => X.ParentValue == pageModel.Year).ToList();
            batch = string.Empty;
            pageIndex = 1;

            GetProjectListDatas();
        }

        /// 批次联动
        /// <summary>
        /// BatchPickerChange
        /// </summary>
        public void BatchPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.Batch))
                return;

            // Batch and city filters each only replace their own value, so the other filters stay
            // active in the combined request.
            batch = pageModel.Batch;
            pageIndex = 1;

            GetProjectListDatas();
        }

        /// 市公司联动
        /// <summary>
        /// CityCompanyPickerChange
        /// </summary>
        public void CityCompanyPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.CityCompany))
                return;

            cityCompany = pageModel.CityCompany;
            pageIndex = 1;

            GetProjectListDatas();
        }
        #endregion

        internal void DownRefreshItems()
        {
            // While a request is running the pull is ignored, so no page is skipped.
            if (IsCompletionRequest)
            {
                return;
            }
            IsUpdate = true;
            // The page number is raised before the request, so the callback appends the next
            // page's rows to those already shown.
            pageIndex++;
            GetProjectListDatas();
        }
    }
}
