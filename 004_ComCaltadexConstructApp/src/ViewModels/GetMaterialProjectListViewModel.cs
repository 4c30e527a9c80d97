/*
 * Loads a paged list of material projects from the server, lets the user tick some, then fetches
 * their details, saves them locally and downloads their attachments before closing the page. The
 * constructor, filter changes and scrolling all go through GetDatasForWeb, and IsCompletionRequest
 * holds it to one request at a time. A filter change during a request is kept in IsSearchPending
 * and replayed when the request returns. IsSearch makes the next reply replace the list instead of
 * appending to it. Submitting warns when ticked projects already exist locally, then runs
 * GetMaterialDetails, SubmintDatasForWebBack and DownloadAttach in turn, and the download counters
 * decide when the page pops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;
using Com.Caltadex.App.Constant;
using Models = Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class GetMaterialProjectListViewModel: BaseProjectViewModel
    {
        public GetMaterialProjectListPageModel pageModel { get; set; }
        private readonly IMaterialManagementBll materialManagementBll = MaterialManagementBll.GetInstance();
        /// <summary>
        /// Projects ticked at the last submit; they drive the detail request and are handed to the
        /// save.
        /// </summary>
        private List<MaterialProjectDetail> saveMaterialProjectDetails = new List<MaterialProjectDetail>();
        /// <summary>
        /// Ids of ticked projects that already exist locally, collected by SubmitHandler and passed
        /// to SaveMaterialProjectList.
        /// </summary>
        private List<string> localIds = new List<string>();
        /// <summary>
        /// Set while a list request is in flight so that a page scroll is dropped and a filter
        /// change waits for it, not sent twice.
        /// </summary>
        private bool IsCompletionRequest;
        /// <summary>Set when the filter changes while a list request is in flight; the search runs once it returns.</summary>
        private bool IsSearchPending;
        /// <summary>
        /// Makes the next list reply clear the list first; only OnFilterChanged sets it, and that
        /// reply clears it.
        /// </summary>
        public bool IsSearch;
        /// <summary>
        /// Page number sent with the next list request; it starts at 1, a search resets it and
        /// DownRefreshItems raises it.
        /// </summary>
        private int pageIndex { get; set; }
        private string filterText = "";
        /// <summary>
        /// Download bookkeeping for DownloadAttach and DownloadAttachBack: replies received,
        /// requests sent and replies counted as progress.
        /// </summary>
        private int downloadCount;
        private int attachHttpRequestCount;
        private int attachUploadSuccess;

        public string FilterText
        {
            get
            {
                return this.filterText;
            }
            set
            {
                this.filterText = value;
                OnPropertyChanged("FilterText");
                OnFilterChanged();
            }
        }

        private void OnFilterChanged()
        {
            // While a request is in flight the search is only marked pending. RunPendingSearch
            // starts it later with whatever FilterText holds then, so several quick edits yield a
            // single search.
            if (this.IsCompletionRequest)
            {
                IsSearchPending = true;
                return;
            }
            IsSearch = true;//回车触发时才允许清空数据，刷新数据是不允许执行此代码 
            // A search always starts again from the first page.
            pageIndex = 1;
            GetDatasForWeb();
        }

        public GetMaterialProjectListViewModel()
        {
            pageModel = new GetMaterialProjectListPageModel();
            this.IsCompletionRequest = false;
            this.IsSearch = false;
            // The field is set directly so the setter does not start a second load ahead of the
            // one below.
            this.filterText = string.Empty;
            this.pageIndex = 1;
            GetDatasForWeb();
        }
        public void GetDatasForWeb()
        {
            // Drops the call while another request is in flight; every path of GetDatasForWebBack
            // clears the flag again.
            if (this.IsCompletionRequest)
            {
                return;
            }
            this.IsCompletionRequest = true;

            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);

            MaterialListRequest request = new MaterialListRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            // The page index and the current filter are read when the request is built, so a
            // replayed search uses the latest text.
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MaterialHttp.GetInStance().GetMaterialList(request, GetDatasForWebBack);
        }

        private void GetDatasForWebBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // The clear happens before the error check, so a failed search still empties the list.
            if (IsSearch)
            {
                pageModel.materialDetailList.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
                IsCompletionRequest = false;
                RunPendingSearch();
                return;
            }

            // Each row is deserialized, then its keys are overwritten from JSON fields with other
            // names: Id becomes the supply plan id and RequirePlanId the require plan id. Rows are
            // appended, so later pages extend the list.
            foreach (JToken item in responseData["data"])
            {
                Models.MaterialProjectDetail mp = new Models.MaterialProjectDetail();
                mp = item.ToObject<Models.MaterialProjectDetail>();
                mp.Id = item["supplyPlanId"].ToString();
                mp.RequirePlanId = item["requirePlanId"].ToString();
                mp.ChildProjectId = item["proId"].ToString();
                mp.ChildProjectName = item["proName"].ToString();
                mp.SupplyPlanName = item["supplyPlanName"].ToString();
                pageModel.materialDetailList.Add(mp);
            }

            // The flag is reset before RunPendingSearch so the in-flight guard does not drop the
            // pending search.
            IsCompletionRequest = false;
            RunPendingSearch();
        }

        private void RunPendingSearch()
        {
            if (IsSearchPending)
            {
                IsSearchPending = false;
                OnFilterChanged();
            }
        }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(this.FinishHandle, true);
            }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandler, true);
            }
        }

        private async void SubmitHandler(object para)
        {
            // Nothing is checked or sent without a network connection.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                return;
            }
            //Check checked
            List<MaterialProjectDetail> tempMaterialProjectList = new List<MaterialProjectDetail>();
            foreach (var item in pageModel.materialDetailList)
            {
                tempMaterialProjectList.Add(item);
            }
            saveMaterialProjectDetails.Clear();

            // Replaces the previous selection with the ticked items of the shown list; if none are
            // ticked, it stops with a toast.
            saveMaterialProjectDetails = tempMaterialProjectList.FindAll(t => t.IsChecked == true).ToList();

            if (saveMaterialProjectDetails.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要获取的项目", false);
                return;
            }
            //同id 覆盖警告
            var localMaterialProjectList = materialManagementBll.GetMaterialProjectList();
            string waringtips = string.Empty;
            localIds.Clear();
            if (localMaterialProjectList != null)
            {
                // A local project counts as overlapping when its Id equals a ticked item's Id;
                // each overlapping name is added to the warning on its own line.
                foreach (var item in localMaterialProjectList)
                {
                    if (saveMaterialProjectDetails.Any(x => x.Id == item.Id))
                    {
                        localIds.Add(item.Id);
                        waringtips = waringtips + "\n" + item.ChildProjectName;
                    }
                }
            }

            if (localIds.Count > 0)
            {
                // With overlaps the user must confirm; cancelling leaves everything unchanged and
                // sends nothing.
                if (await Application.Current.MainPage.DisplayAlert("警告", waringtips + "\n项目已经获取，如重复获取将覆盖本地操作数据，是否继续获取？", "确定", "取消"))
                {
                    GetMaterialDetails();
                }

            }
            else
            {
                //请求登记对象==>请求备货详情
                GetMaterialDetails();
            }

        }

        private void GetMaterialDetails()
        {
            CrossModalViewFactory.Current.PushCustomModal(" 获取中...", 160, 100);
            MaterialDetailsRequest request = new MaterialDetailsRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            // The request uses the ticked items' RequirePlanId values, while the overlap check
            // compared Id values.
            request.Ids = saveMaterialProjectDetails.Select(x => x.RequirePlanId).ToList();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MaterialHttp.GetInStance().GetMaterialDetails(request, SubmintDatasForWebBack);
        }

        private void SubmintDatasForWebBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // On failure nothing is saved and the page stays open.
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
            //入库
            List<string> ids = materialManagementBll.SaveMaterialProjectList(responseData, saveMaterialProjectDetails, localIds, MaterialSecurityTypeEnum.SecurityMaterial);
            // The response has been saved with the ticked projects and the overlapping ids. The
            // returned ids are the attachments to fetch, and when there are none the page closes
            // at once.
            if (ids.Count > 0)
            {
                DownloadAttach(ids);
                return;
            }
            Pop(true);
        }
        /// <summary>
        /// 附件下载
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadAttach(List<string> ids)
        {
            attachHttpRequestCount = ids.Count;
            downloadCount = 0;
            attachUploadSuccess = 0;
            string tips = "附件下载中：0／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(tips, 200, 100);
            foreach (var item in ids)
            {
                DownloadAttachRequst request = new DownloadAttachRequst();
                request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                request.Id = item;
                request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                AttachmentHttp.GetInStance().DownloadAttach(request, DownloadAttachBack);
            }
        }

        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // A failed reply shows a toast but still falls through, so it counts in both counters.
            // The progress therefore counts replies, and the page closes once every request has
            // answered, failures included; with three ids and one failure, the modal ends at 3/3.
            CrossModalViewFactory.Current.PopCustomModal();
            downloadCount++;
            if (ex != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
            }
            attachUploadSuccess++;
            string tips = string.Format("附件下载中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(tips, 200, 100);
            if (downloadCount == attachHttpRequestCount)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                Pop(true);
            }
        }

        /// <summary>
        /// Toggles the tick on the first shown project whose RequirePlanId equals classId; if none
        /// matches, detail is null and the toggle throws a NullReferenceException.
        /// </summary>
        public void InitCheckedDatas(string classId)
        {
            var tempMaterialProjectModel = from q in pageModel.materialDetailList where q.RequirePlanId == classId select q;
            MaterialProjectDetail detail = tempMaterialProjectModel.FirstOrDefault();
            detail.IsChecked = !detail.IsChecked;
        }

        /// <summary>
        /// Loads the next page on scroll, and it is appended because IsSearch is false. While a
        /// request is in flight the scroll is dropped and pageIndex is left unchanged, so no page
        /// is skipped.
        /// </summary>
        internal void DownRefreshItems()
        {
            if (this.IsCompletionRequest)
            {
                return;
            }
            pageIndex += 1;
            GetDatasForWeb();
        }
    }
}
