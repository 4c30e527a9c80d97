/*
 * Lists the locally stored projects that hold supervision logs, with filtering, batch deletion and
 * navigation to related pages. The constructor loads the year and batch picker options from
 * metadata, asks the server for city company options, and builds the list. Every filter change
 * rebuilds it through InitDatas, which reads the project list afresh and narrows it by the search
 * text and by each picker value that is set. Each row shows how many of the project's logs are not
 * uploaded, in red when there are any, and deletion removes the checked projects before
 * rebuilding.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class LogProjectListViewModel : BaseProjectViewModel
    {
        public LogProjectListPageModel pageModel { get; set; }

        private readonly IProjectInLogBLL projectInLogBLL = ProjectInLogBLL.GetInstance();
        private readonly ILogBLL logBLL = LogBLL.GetInstance();

        /// <summary>
        /// Copies of the last picker choices; InitDatas filters by the pageModel values, not by
        /// these.
        /// </summary>
        public string year = "";
        public string batch = "";
        public string cityCompany = "";


        public LogProjectListViewModel()
        {
            pageModel = new LogProjectListPageModel();
            pageModel.YearPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF");
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC");
            getCityData();
            InitDatas();
        }

        /// <summary>
        /// Requests the city company list; the picker is filled only once GetCityDataBack succeeds.
        /// </summary>
        private void getCityData()
        {
            GetCityInfoRequest request = new GetCityInfoRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            SupervisorLogHttp.GetInStance().GetCityDataInfo(request, GetCityDataBack);
        }

        /// <summary>
        /// On failure, hides the alert label and shows a friendly toast on the UI thread. On
        /// success, maps each entry's id, text and pid to Key, Value and ParentCode.
        /// </summary>
        private void GetCityDataBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });

                return;
            }
            var detialList = new List<PullDownListEntity>();
            foreach (var item in responseData["data"])
            {
                PullDownListEntity pullDownListEntity = new PullDownListEntity();
                pullDownListEntity.Key = item["id"]?.ToString();
                pullDownListEntity.Value = item["text"]?.ToString();
                pullDownListEntity.ParentCode = item["pid"]?.ToString();
                detialList.Add(pullDownListEntity);
            }
            pageModel.CityCompanyPicker = detialList;
        }

        /// <summary>
        /// Clears and refills the rows from the project store. The name filter ignores case, but
        /// year, batch and city company compare the lower-cased project value with the picker value
        /// as stored, so they match only when the picker value is itself lower case.
        /// </summary>
        void InitDatas()
        {
            pageModel.details.Clear();
            var list = projectInLogBLL.GetProjectDataList();
            if (!string.IsNullOrEmpty(FilterText))
            {
                var filter = FilterText.ToLower();
                list = list.Where(x => x.ProName.ToLower().Contains(filter)).ToList();
            }
            if (!string.IsNullOrEmpty(pageModel.Year))
            {
                list = list.Where(x => x.ProYear.ToLower() == pageModel.Year).ToList();
            }
            if (!string.IsNullOrEmpty(pageModel.Batch))
            {
                list = list.Where(x => x.ProBatch.ToLower() == pageModel.Batch).ToList();
            }
            if (!string.IsNullOrEmpty(pageModel.CityCompany))
            {
                list = list.Where(x => x.ProMunicipalCompany.ToLower() == pageModel.CityCompany).ToList();
            }
            foreach (var p in list)
            {
                var detail = new ProjectListDetail();
                detail.Id = p.Id;
                detail.NoUploadLogNum = logBLL.GetNoUploadDatas(detail.Id).ToString();
                detail.JlName = p.JlName;
                // Rows with any log not uploaded are coloured red; the others keep the default
                // colour.
                if(logBLL.GetNoUploadDatas(detail.Id) > 0)
                {
                    detail.NoUploadLogNumColor = "Red";
                }
                detail.ProName = p.ProName;
                pageModel.details.Add(detail);
            }
        }

        public SafeCommand FinishCommand => new SafeCommand(this.FinishHandle);
        public SafeCommand DeleteCommand => new SafeCommand(DeleteHandel);

        /// <summary>
        /// 批量删除
        /// </summary>
        /// <param name="param"></param>
        async void DeleteHandel(object param)
        {
            // Collects the checked rows. With none checked, only a toast is shown, and the
            // projects are deleted only after the user confirms.
            var projectIds = new List<string>();
            foreach (var item in pageModel.details)
            {
                if (item.IsChecked)
                {
                    projectIds.Add(item.Id);
                }
            }

            if (projectIds.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要删除的工程", false);
                return;
            }
            var choice = await Application.Current.MainPage.DisplayAlert("警告", "删除后数据无法恢复，是否确定删除？", "确定", "取消");
            if (choice)
            {
                ProjectInLogBLL.GetInstance().DelectDatasByIds(projectIds);
                // Leaves delete mode by switching the layout and icon flags back, then rebuilds
                // the list.
                pageModel.IsShowDeleteLayout = false;
                pageModel.IsShowHandleLayout = true;
                pageModel.IsShowRevertImage = false;
                pageModel.IsShowDeleteImage = true;
                InitDatas();
            }
        }

        /// <summary>
        /// Toggles a row's checked state by project id; for an id not in the list, FirstOrDefault
        /// returns null and the toggle throws.
        /// </summary>
        public void InitCheckedDatas(string classId)
        {
            var procedureGradeLibratyDetail = pageModel.details.FirstOrDefault(q => q.Id == classId);
            procedureGradeLibratyDetail.IsChecked = !procedureGradeLibratyDetail.IsChecked;
        }

        public SafeCommand GetProjectCommand => new SafeCommand(GetProjectHandel);

        private void GetProjectHandel(object param)
        {
            var logGetProjectListPage = BeanFactory.Instance().GetBean<LogGetProjectListPage>(typeof(LogGetProjectListPage));
            this.Push(logGetProjectListPage);
        }

        public SafeCommand QueryLogCommand => new SafeCommand(QueryLogHandel);

        private void QueryLogHandel(object param)
        {
            var queryLogListPage = BeanFactory.Instance().GetBean<QueryLogListPage>(typeof(QueryLogListPage));
            this.Push(queryLogListPage);
        }

        /// <summary>
        /// Search text over 50 characters only shows a notice, and the list keeps its previous
        /// filter.
        /// </summary>
        public void OnFilterChanged()
        {
            if (FilterText.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "搜索内容长度最大为50", "确定");
            }
            else
            {
                InitDatas();
            }
        }

        /// <summary>
        /// An empty year is ignored. A chosen year narrows the batch picker to batches whose
        /// ParentValue equals it and clears the stored batch copy before the rebuild.
        /// </summary>
        public void YearPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.Year))
            {
                return;
            }
            year = pageModel.Year;
            pageModel.BatchPicker = MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "PC").FindAll(X => X.ParentValue == pageModel.Year).ToList();

            batch = string.Empty;
            InitDatas();
        }

        /// <summary>
        /// An empty batch is ignored; otherwise the choice is recorded and the list rebuilt.
        /// </summary>
        public void BatchPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.Batch))
            {
                return;
            }
            batch = pageModel.Batch;
            InitDatas();
        }


        /// <summary>
        /// An empty city company is ignored; otherwise the choice is recorded and the list rebuilt.
        /// </summary>
        public void CityCompanyPickerChange()
        {
            if (string.IsNullOrEmpty(pageModel.CityCompany))
            {
                return;
            }
            cityCompany = pageModel.CityCompany;
            InitDatas();
        }
    }
}
