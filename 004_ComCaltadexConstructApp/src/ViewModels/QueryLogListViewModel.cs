/*
 * Loads a paged list of projects with their uploaded log counts, filtered by search text, year,
 * batch and city company. The constructor fills the year and batch pickers from metadata, then
 * requests the city company list and page 1. List requests use the same pending gate, loading
 * modal, and IsSearch and IsUpdate flags as the other list screens. Picker handlers copy the
 * chosen value into a field, reset to page 1 and reload. These fields persist between requests, so
 * filters combine. A failed scroll load steps pageIndex back so the same page is requested again.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class QueryLogListViewModel : BaseProjectViewModel
    {
        //数据请求状态
        bool IsCompletionRequest = false;
        //是否更新
        public bool IsUpdate = false;
        //是否搜索
        public bool IsSearch = false;

        /// <summary>
        /// 分页页码
        /// </summary>
        public int pageIndex { set; get; }

        /// <summary>
        /// 列表数据
        /// </summary>
        public QueryLogListPageModel pageModel { set; get; }

        /// <summary>
        /// These filter values are sent as-is with every list request. They start empty and are set
        /// only by the picker handlers.
        /// </summary>
        public string year = "";
        public string batch = "";
        public string cityCompany = "";
        public QueryLogListViewModel()
        {
            pageModel = new QueryLogListPageModel();
            // Year options are entries of type NF, and batch options are entries of type PC, from
            // projectMeta metadata. The batch list is narrowed later by YearPickerChange.
            pageModel.YearPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");
            this.pageIndex = 1;
            IsSearch = false;
            getCityData();
            GetProjectListDatas();
        }

        /// <summary>
        /// 获取单位
        /// </summary>
        void getCityData()
        {
            var info = new GetCityInfoRequest();
            info.UserDeviceInfo = GetUserDeviceInfo();
            info.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            SupervisorLogHttp.GetInStance().GetCityDataInfo(info, GetCityDataBack);
        }

        /// <summary>
        /// 获取单位返回
        /// </summary>
        private void GetCityDataBack(JObject responseData, Exception ex)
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
                var pickers = new List<PullDownListEntity>();
                // The city company response is a flat data array of id, text and pid entries.
                foreach (var item in responseData["data"])
                {
                    var itemData = new PullDownListEntity();
                    itemData.Key = item["id"]?.ToString();
                    itemData.Value = item["text"]?.ToString();
                    itemData.ParentCode = item["pid"]?.ToString();
                    pickers.Add(itemData);
                }
                pageModel.CityCompanyPicker = pickers;
            }
        }
        /// <summary>
        /// 获取项目列表
        /// </summary>
        private void GetProjectListDatas()
        {
            // A picker change made while a request is pending stops here. Its value is already
            // stored in a field, though, so the next request that gets through includes it.
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            //检查分页数据
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;

            var info = new GetProjectListInfoRequest();
            info.UserDeviceInfo = GetUserDeviceInfo();
            info.PageIndex = pageIndex.ToString();
            info.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            info.SearchKey = this.FilterText;
            info.Year = year;
            info.Batch = batch;
            info.MunicipalCompanyId = cityCompany;
            SupervisorLogHttp.GetInStance().QueryLogList(info, QueryLogListBack);
        }

        /// <summary>
        /// 项目列表返回
        /// </summary>
        private void QueryLogListBack(JObject responseData, Exception ex)
        {
            // A search clears the old rows first, even when the request then fails.
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                var ErrorTips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                // A failed append undoes the page step. For example, if page 2 fails, pageIndex
                // returns to 1, and the next DownRefreshItems asks for page 2 again.
                if (IsUpdate)
                {
                    pageIndex--;
                }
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
                    var itemData = new ProjectListDetail();
                    itemData.Id = item["id"]?.ToString();
                    itemData.ProName = item["fdItemName"]?.ToString();
                    itemData.UploadLogNum = item["logNum"]?.ToString();
                    pageModel.details.Add(itemData);
                }
            }
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;//数据更新判断
            IsUpdate = false;
        }

        /// <summary>
        /// 返回命令
        /// </summary>
        /// <returns>The command.</returns>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(new Action<object>(FinishHandle)); }
        }
        public void InitCheckedDatas(string classId)
        {
            // The row with a matching Id has its IsChecked value toggled.
            var item = pageModel.details.FirstOrDefault(q => q.Id == classId);
            item.IsChecked = !item.IsChecked;
        }

        public void YearPickerChange()
        {
            if (String.IsNullOrEmpty(pageModel.Year))
            {
                return;
            }
            year = pageModel.Year;
            // The batch picker keeps only batches whose ParentValue equals the chosen year. The
            // stored batch is cleared so a batch from another year is not sent.
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(X => X.ParentValue == pageModel.Year).ToList();
            batch = string.Empty;
            this.pageIndex = 1;
            GetProjectListDatas();
        }

        public void BatchPickerChange()
        {
            if (String.IsNullOrEmpty(pageModel.Batch))
            {
                return;
            }
            // An empty selection is ignored, so a batch chosen earlier stays in effect.
            batch = pageModel.Batch;
            this.pageIndex = 1;
            GetProjectListDatas();
        }

        /// <summary>
        /// 搜索命令
        /// </summary>
        public void OnFilterChanged()
        {
            if (this.FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
                return;
            }
            // IsSearch makes the callback clear the existing rows, and paging restarts at 1.
            IsSearch = true;
            this.pageIndex = 1;
            GetProjectListDatas();
        }

        public void CityCompanyPickerChange()
        {
            if (String.IsNullOrEmpty(pageModel.CityCompany))
            {
                return;
            }
            cityCompany = pageModel.CityCompany;
            this.pageIndex = 1;
            GetProjectListDatas();
        }
        /// <summary>
        /// Requests the next page in append mode. Nothing changes while a request is pending.
        /// </summary>
        internal void DownRefreshItems()
        {
            if (IsCompletionRequest)
            {
                return;
            }
            // IsUpdate makes the callback append the new page. If that request fails, the callback
            // decrements pageIndex again.
            IsUpdate = true;
            this.pageIndex++;
            GetProjectListDatas();
        }
    }
}
