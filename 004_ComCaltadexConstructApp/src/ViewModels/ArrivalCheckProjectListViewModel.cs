/*
 * Shows the locally stored material lines of one required project on two tabs, one for lines
 * waiting for acceptance and one for accepted lines, and lets the user refresh them from the
 * server. The list is always rebuilt from the local store by showList, which is called by the
 * constructor, tab clicks, filter edits and the end of a refresh. The selected tab lives in the
 * static checkState, so it carries over between instances until RecoveryState resets it. A refresh
 * requests the project's details, stores the count of pending lines and saves the data. When the
 * response lists files not yet stored locally, it downloads them with one request per id and pops
 * the page once every reply has been counted.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using System;
using System.Collections.Generic;
using Xamarin.Forms;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.Constant;
using Newtonsoft.Json.Linq;
using System.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ArrivalCheckProjectListViewModel:BaseViewModels
    {
        /// <summary>
        /// Setting the filter reloads the list from the local store at once, so each change
        /// re-reads the store; no network call is made.
        /// </summary>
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

        public ArrivalCheckProjectListPageModel pageModel { get; set; }

        private readonly IMaterialManagementBll materialManagementBll = MaterialManagementBll.GetInstance();
        /// <summary>
        /// Ids sent with each refresh request; UpdateHandel appends requireId to it on every call
        /// and never clears it.
        /// </summary>
        private List<string> currentIds =new List<string>();
        /// <summary>
        /// Id of the project this page shows; it keys the local list query, the stored attachments
        /// (as their PointType) and the refresh request.
        /// </summary>
        private string requireId;
        private string filterText = "";

        /// <summary>
        /// Local project record that receives the pending count after a refresh and is handed to
        /// the save when new files arrive.
        /// </summary>
        MaterialProjectDetail detail;
        //附件请求时做统计
        private int downloadCount;
        /// <summary>
        /// Number of download requests sent; the page closes when downloadCount reaches it.
        /// </summary>
        private int attachHttpRequestCount;
        /// <summary>
        /// Downloads that returned without error; shown as the progress numerator.
        /// </summary>
        private int attachUploadSuccess;

        public ArrivalCheckProjectListViewModel(string id)
        {
            pageModel = new ArrivalCheckProjectListPageModel();
            requireId = id;
            if (UserRightsUtils.IsEditByMenuPrivilege(5.ToString()))
            {
                pageModel.IsEdit = true;
            }
            else
            {
                pageModel.IsEdit = false;
            }
            // The first load uses the static checkState, so a new page opens on whichever tab was
            // last chosen unless RecoveryState ran.
            InitDatas();
        }
        public void InitDatas()
        {
            showList(checkState);
        }

        private void showList(GetCheckEnum state)
        {
            // Cleared first so a reload never appends to the previous contents, including when the
            // store returns nothing.
            pageModel.descList.Clear();
            List<MaterialDescDetail> descDetails = materialManagementBll.GetMaterialDescProjectListByIdAndType(requireId, state);

            if (descDetails != null && descDetails.Count > 0)
            {
                foreach (var item in descDetails)
                {
                    // Items whose status matches the active tab are styled, and a match also
                    // narrows descDetails to that status. The foreach keeps walking the original
                    // list because it holds its own enumerator, so reassigning the variable does
                    // not cut the loop short.
                    if (item.Status.Equals("待验收") && state == GetCheckEnum.WaitGetCheck)
                    {
                        descDetails = descDetails.FindAll(x => x.Status.Equals("待验收")).ToList();

                        // ComputeDays returns today minus the supply warning date in days, so the
                        // item turns red from the warning day on. A warning date two days ago
                        // gives 2 and shows red; tomorrow gives -1 and shows black.
                        if (ComputeDays(materialManagementBll.GetMaterialDetails(item.MaterialDescribeId).SupplyWarnTime) >= 0)
                        {
                            item.StatusColor = "#FF0000";
                        }
                        else
                        {
                            item.StatusColor = "#000";
                        }
                        // Pending items hide the arrived quantity; accepted items below show it.
                        item.IsArrivalNumShow = false;
                    }
                    if (item.Status.Equals("已验收") && state == GetCheckEnum.Off)
                    {
                        descDetails = descDetails.FindAll(x => x.Status.Equals("已验收")).ToList();
                        item.StatusColor = "#008B45";
                        item.IsArrivalNumShow = true;
                    }
                }
                // Case-insensitive substring match on either the material description or the
                // supplier; an empty filter keeps all items.
                if (!string.IsNullOrEmpty(FilterText))
                {
                    descDetails = descDetails.Where(x => x.MaterialDesc.ToLower().Contains(FilterText.ToLower())
                    || x.Supplier.ToLower().Contains(FilterText.ToLower())).ToList();
                }

                foreach (var item in descDetails)
                {
                    pageModel.descList.Add(item);
                }
            }
        }

        /// <summary>
        /// Both dates are cut to year, month and day by formatting and reparsing, so the result
        /// counts calendar days and ignores the time of day. A string that Convert.ToDateTime
        /// cannot parse throws here.
        /// </summary>
        private int ComputeDays(string data)
        {
            DateTime startime = Convert.ToDateTime(string.Format("{0}-{1}-{2}", Convert.ToDateTime(data).Year, Convert.ToDateTime(data).Month, Convert.ToDateTime(data).Day));

            DateTime endTime = Convert.ToDateTime(string.Format("{0}-{1}-{2}", DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            int days = endTime.Subtract(startime).Days;

            return days;
        }

        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ArrivalCheckProjectListViewModel));

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(this.FinishHandle, true);
            }
        }
        public SafeCommand UpdateCommand
        {
            get
            {
                return new SafeCommand(UpdateHandel, true);
            }
        }
        /// <summary>
        /// Shows a modal that SubmintDatasForWebBack pops, then asks the server for this project's
        /// details using the stored token.
        /// </summary>
        private void UpdateHandel(object param)
        {
            CrossModalViewFactory.Current.PushCustomModal("刷新中...", 160, 100);
            //Submint Datas


            currentIds.Add(requireId);
            MaterialDetailsRequest request = new MaterialDetailsRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.Ids = currentIds;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MaterialHttp.GetInStance().GetMaterialDetails(request, SubmintDatasForWebBack);
        }

        /// <summary>
        /// Runs when the detail request returns; the modal is popped first so it closes on both the
        /// error and success paths.
        /// </summary>
        private void SubmintDatasForWebBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // On failure the toast is posted to the main thread, and the local data and the list
            // stay as they were.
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

            // Counts the response items whose status is pending; the count is stored as the
            // project's Num.
            int Num = 0;
            List<AttachmentInfoForConstruct> tempAttachments = new List<AttachmentInfoForConstruct>();
            List<AttachmentInfoForConstruct> localAttachs = AttachmentBLL.GetInstance().GetAttachmentsByPoinType(requireId);
            foreach (JToken item in responseData["data"])
            {
                if (item["status"].ToString().Equals("待验收"))
                {
                    Num++;
                }

                // Builds attachment records from each item's files only to compare their ids with
                // the ones stored for this project; they are not saved here.
                foreach (JToken file in item["files"])
                {
                    AttachmentInfoForConstruct attachmentInfoForConstruct = new AttachmentInfoForConstruct();

                    attachmentInfoForConstruct.Id = file["fileId"].ToString();
                    attachmentInfoForConstruct.AttachId = file["fileName"].ToString();
                    attachmentInfoForConstruct.ImageType = MaterialSecurityTypeEnum.SecurityMaterial.ToString();
                    attachmentInfoForConstruct.AttachType = file["attachType"].ToString();
                    attachmentInfoForConstruct.PointId = file["id"].ToString();
                    attachmentInfoForConstruct.PointType = requireId;
                    attachmentInfoForConstruct.Status = AttachmentStateEnum.Completed;
                    tempAttachments.Add(attachmentInfoForConstruct);
                }
            }
            detail = materialManagementBll.GetMaterialProject(requireId);
            if (detail != null)
            {
                detail.Num = Num.ToString();
                materialManagementBll.SaveMaterialProject(detail);
            }

            //下载附件
            var newAttachs = tempAttachments != null ? tempAttachments.Where(x => !localAttachs.Any(x2 => x.Id == x2.Id)).ToList() : null;
            // Only files whose id is not already stored count as new. When there are some, the
            // whole response is saved through SaveMaterialProjectList, which returns the ids to
            // download; otherwise only the detail data is saved and nothing is downloaded.
            if (newAttachs != null && newAttachs.Count > 0)
            {
                var materialProjects = new List<string> { requireId }; ;
                var materialProjectDetails = new List<MaterialProjectDetail> { detail }; ;
                List<string> ids = materialManagementBll.SaveMaterialProjectList(responseData, materialProjectDetails, materialProjects, MaterialSecurityTypeEnum.SecurityMaterial);
                if (ids.Count > 0)
                {
                    DownloadAttach(ids);
                }
            }
            else
            {
                materialManagementBll.SaveMaterialDetailDatas(responseData);
            }

            // Rebuilds the list from the updated store; this also runs after downloads have been
            // started.
            showList(checkState);
        }


        /// <summary>
        /// 附件下载
        /// </summary>
        /// <param name="ids"></param>
        private void DownloadAttach(List<string> ids)
        {
            // Counters are reset before any request is sent so this batch counts from zero; with
            // three ids the modal starts at 0/3.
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
                // Each id gets its own request, and DownloadAttachBack handles each reply and
                // works out when all of them are back.
                AttachmentHttp.GetInStance().DownloadAttach(request, DownloadAttachBack);
            }
        }

        /// <summary>
        /// 附件下载后事件
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // Each callback pops the previous progress modal and, on success, pushes a new one, so
            // only one is shown at a time. After two of three successes it reads 2/3.
            CrossModalViewFactory.Current.PopCustomModal();
            downloadCount++;
            // A failed download counts toward downloadCount but returns before the completion
            // check and leaves attachUploadSuccess unchanged.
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
            attachUploadSuccess++;
            string tips = string.Format("附件下载中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(tips, 200, 100);
            // All replies are in once downloadCount equals the number of requests; the last modal
            // is then closed and the page pops with true.
            if (downloadCount == attachHttpRequestCount)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                Pop(true);
            }
        }
        public SafeCommand TabClickCommand
        {
            get
            {
                return new SafeCommand(TabClickHandle, true);
            }
        }
        /// <summary>
        /// 添加顶部Tab刷新
        /// </summary>
        /// <param name="obj"></param>
        private void TabClickHandle(object obj)
        {

            try
            {
                pageModel.descList.Clear();
                // obj is the tab's text, compared with the names of the 待验收 and 已验收 enum members;
                // any other value keeps the current checkState.
                if (obj.Equals(GetCheckEnum.待验收.ToString()))
                {
                    checkState = GetCheckEnum.WaitGetCheck;
                }
                if (obj.Equals(GetCheckEnum.已验收.ToString()))
                {
                    checkState = GetCheckEnum.Off;
                }

                showList(checkState);
            }
            catch (Exception ex)
            {
                // Errors while switching tabs are logged, not shown; since the list was cleared
                // first, it may stay empty.
                string innerErrMsg = string.Format("method:TabClickHandle, details:ex:{0}", ex.Message);
                Logger.Logger_Error(new Exception(innerErrMsg, ex));
            }
        }
        /// <summary>
        /// Static, so every instance shares the selected tab and the value outlives the page;
        /// RecoveryState sets it back to the pending tab.
        /// </summary>
        public static GetCheckEnum checkState = GetCheckEnum.WaitGetCheck;

        public void RecoveryState()
        {
            checkState = GetCheckEnum.WaitGetCheck;
        }

        private void OnFilterChanged()
        {
            InitDatas();
        }
    }
}
