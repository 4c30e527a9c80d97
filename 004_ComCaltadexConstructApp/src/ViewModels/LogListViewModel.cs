/*
 * Lists one project's supervision logs, grouped by month, and lets the user delete or upload them
 * or write a new one. The logs are read either from the server one page at a time or from local
 * storage. The constructor picks the source. Server mode hides the editing layouts and calls
 * GetProjectListDatas, whose callback parses JSON into LogDetail items and stores their
 * attachments. Local mode calls InitDatas, which queries logBLL and filters by year and month.
 * Both paths end in getDataShow, which fills the lists the commands read. Uploading is a chain:
 * UploadHandel sends the checked logs, UploadDatasBack marks them uploaded and collects pending
 * attachments, SubmitAttachs sends those, and UploadAttachHandle and FinishAttachs count the
 * replies in shared fields until the batch closes.
 */
using Xamarin.Forms;

using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.IO;
using Plugin.Connectivity;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class LogListViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// Holds the layout visibility flags and the year and month filter values; the handlers set
        /// the same six Show flags together to switch between layouts.
        /// </summary>
        public  LogListPageModel pageModel { get; set; }
        readonly IProjectInLogBLL projectInLogBLL = ProjectInLogBLL.GetInstance();
        readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();
        readonly ILogBLL logBLL = LogBLL.GetInstance();
        /// <summary>
        /// Serves both as the local project key for logBLL queries and as supervisorLogId in the
        /// server request.
        /// </summary>
        public string projectId;
        /// <summary>
        /// Fixed at construction; getLogDetailDatas uses it to choose server paging or local
        /// loading on every reload.
        /// </summary>
        private bool isGetFromWeb;
        /// <summary>
        /// One timestamp taken when an upload is confirmed. It is sent with every log in the batch
        /// and written back locally by UploadDatasBack, so the server and local storage hold the
        /// same value.
        /// </summary>
        public string uploadTime;
        /// <summary>
        /// True while a server page request is in flight; GetProjectListDatas and DownRefreshItems
        /// return early while it is set, and GetLogDetailListBack clears it.
        /// </summary>
        private bool IsCompletionRequest;
        /// <summary>
        /// Batch counters shared between SubmitAttachs and the asynchronous UploadAttachHandle
        /// callbacks: how many attachments to send, successes, failures, and replies or skipped
        /// files handled so far.
        /// </summary>
        private int attachHttpRequestCount;
        private int attachUploadSuccess;
        private int attachUploadError;
        private int attachCount;
        /// <summary>
        /// Accumulates server results across pages. Each response is appended and the whole list is
        /// regrouped, so earlier pages stay visible.
        /// </summary>
        public List<LogDetail> logList = new List<LogDetail>();

        private ObservableCollection<LogInfoForDate> _logInfoList = new ObservableCollection<LogInfoForDate>();
        /// <summary>
        /// The setter raises no change notification, so the code keeps one instance and clears and
        /// refills it instead of replacing it.
        /// </summary>
        public ObservableCollection<LogInfoForDate> logInfoList
        {
            get { return _logInfoList; }
            set
            {
                _logInfoList = value;
            }
        }

        private ObservableCollection<LogDetail> _logDetailList = new ObservableCollection<LogDetail>();
        /// <summary>
        /// Flat list of the logs currently shown; delete, upload and selection all scan it for
        /// checked items.
        /// </summary>
        public ObservableCollection<LogDetail> logDetailList
        {
            get { return _logDetailList; }
            set
            {
                _logDetailList = value;
            }
        }

        /// <summary>
        /// Holds the ids checked at upload time in a field because UploadDatasBack needs them after
        /// the request returns.
        /// </summary>
        public List<string> uploadLogIds = new List<string>();
        public LogListViewModel(String id, bool isGetFromWeb, string choiceYear, string choiceMonth)
        {
            this.pageModel = new LogListPageModel();
            // Server paging starts at page 1; GetProjectListDatas refuses any index below 1.
            this.pageIndex = 1;
            projectId = id;
            this.isGetFromWeb = isGetFromWeb;

            if (!string.IsNullOrEmpty(choiceYear))
            {
                // Keeps the first four characters as the year, which InitDatas compares with
                // LogDate characters 0 to 3, e.g. "2024".
                pageModel.YearVaule = choiceYear.Substring(0, 4);
            }
            if (!string.IsNullOrEmpty(choiceMonth))
            {
                // Drops the last character. The result must equal LogDate characters 5 and 6 to
                // match, so it has to be a two-digit month such as "03".
                pageModel.MonthVaule = choiceMonth.Substring(0, choiceMonth.Length - 1);
            }
            // Loads at once, so the page has data as soon as the view model exists.
            getLogDetailDatas();

        }
        private void getLogDetailDatas()
        {
            if (isGetFromWeb)
            {
                // Server-fetched logs are shown without editing: every editing layout is hidden
                // and only the back layout stays visible.
                pageModel.IsShowDeleteImage = false;
                pageModel.IsShowDeleteLayout = false;
                pageModel.IsShowHandleLayout = false;
                pageModel.IsShowRevertImage = false;
                pageModel.IsShowUploadLayout = false;
                pageModel.IsShowBackLayout = true;
                GetProjectListDatas();
            }
            else
            {
                InitDatas();
            }
        }
        private void GetProjectListDatas()
        {
            // Drops the call while a request is in flight, so repeated refreshes cannot send
            // overlapping page requests.
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            // This loading modal is popped in GetLogDetailListBack on both the error and the
            // success path.
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;
            GetLogDetailInfoRequest request = new GetLogDetailInfoRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.supervisorLogId = projectId;
            // Year and month are only sent when set, so an empty filter requests all dates.
            if (!string.IsNullOrEmpty(pageModel.YearVaule))
            {
                request.Year = pageModel.YearVaule;
            }
            if (!string.IsNullOrEmpty(pageModel.MonthVaule))
            {
                request.Month = pageModel.MonthVaule;
            }
            // Completes asynchronously; the callback receives either the parsed response or an
            // exception.
            SupervisorLogHttp.GetInStance().GetLogDetailListInfo(request,
                GetLogDetailListBack);

        }
        private void GetLogDetailListBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {

            // On failure nothing is added to logList, so the displayed list is left as it was.
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {

                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
            }
            else
            {
                List<AttachmentInfoForConstruct> attachmentData = new List<AttachmentInfoForConstruct>();
                // Each element of data becomes one LogDetail, and every log fetched from the
                // server is marked as already uploaded.
                foreach (var data in responseData["data"])
                {
                    LogDetail logDetail = new LogDetail();
                    logDetail.Id = data["id"]?.ToString();
                    logDetail.CreatedPerson = data["created"]?.ToString();
                    logDetail.CreatedTime = data["createdTime"]?.ToString();
                    logDetail.DayWeather = data["dayWeather"]?.ToString();
                    logDetail.NightWeathern = data["nightWeathern"]?.ToString();
                    logDetail.MaxTemperature = data["maxTemperature"]?.ToString();
                    logDetail.MinTemperature = data["minTemperature"]?.ToString();
                    logDetail.BelongUnit = data["jlName"]?.ToString();
                    logDetail.UploadTime = data["uploadTime"]?.ToString();
                    logDetail.LogDate = data["logDate"]?.ToString();
                    logDetail.LogBody = data["logBody"]?.ToString();
                    logDetail.UploadState = "已上传";
                    // Takes the first ten characters, the yyyy-MM-dd part of the upload time.
                    logDetail.UploadDate = data["uploadTime"]?.ToString().Substring(0, 10);
                    // LogDate is read at fixed positions as yyyy-MM-dd: for "2024-03-15" DetailDay
                    // is "15", year 2024, month 3, day 15.
                    logDetail.DetailDay = logDetail.LogDate.Substring(8, 2);
                    int year = int.Parse(logDetail.LogDate.Substring(0, 4));
                    int month = int.Parse(logDetail.LogDate.Substring(5, 2));
                    int day = int.Parse(logDetail.LogDate.Substring(8, 2));
                    logDetail.Day = CaculateWeekDay(year, month, day);
                    logList.Add(logDetail);
                    // Attachments are tied back to their log through Note, which holds the log id.
                    // They get status ScanNotChange, so UploadDatasBack, which collects only 待上传
                    // items, does not resend them.
                    if (data["imgList"] != null)
                        foreach (var image in data["imgList"])
                        {
                            AttachmentInfoForConstruct attachInfo = new AttachmentInfoForConstruct()
                            {
                                Id = image["fileId"].ToString(),
                                AttachId = image["fileName"].ToString(),
                                ImageType = "隐患录入",
                                PointId = image["itemId"].ToString(),
                                PointType = "防患管理",
                                AttachType = image["attachType"].ToString(),
                                Status = AttachmentStateEnum.ScanNotChange,
                                Note = data["id"]?.ToString(),
                            };
                            attachmentData.Add(attachInfo);
                        }
                }
                // All attachments from this page are written in one call before the list is
                // rebuilt.
                AttachmentInfoForConstructoDao.Instance.InsertOrReplace(attachmentData, false);
                // Regroups the whole of logList, not just the new page.
                getDataShow(logList);
            }
            // Runs after both branches, so the modal closes and a new page can be requested
            // whether or not the call failed.
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;
        }
        private void InitDatas()
        {
            // Clears both lists up front; getDataShow clears them again before refilling.
            logInfoList.Clear();
            logDetailList.Clear();
            // Local mode ignores pageIndex and reads every log of the project at once.
            List<LogDetail> logDetails = logBLL.QueryDatasByProId(projectId);
            if (!string.IsNullOrEmpty(pageModel.YearVaule))
            {
                // ToLower has no effect on digits; the comparison is an exact match on the
                // four-character year.
                logDetails = logDetails.Where(x => x.LogDate.Substring(0, 4).ToLower() == pageModel.YearVaule).ToList();
            }
            if (!string.IsNullOrEmpty(pageModel.MonthVaule))
            {
                logDetails = logDetails.Where(x => x.LogDate.Substring(5, 2).ToLower() == pageModel.MonthVaule).ToList();
            }
            getDataShow(logDetails);
        }
        /// <summary>
        /// 由年，月，日计算星期几
        /// </summary>
        /// <param name="y">年</param>
        /// <param name="m">月(m=10,表示10月;m=1,表示1月;m=2,表示2月)</param>
        /// <param name="d">日表示对应日</param>
        /// <returns> 输入有效范围：大于0年,1<=月<=13,1<=日<=31</returns>
        public string CaculateWeekDay(int y, int m, int d)
        {
            // January and February count as months 13 and 14 of the previous year, so a leap day
            // falls at the end of that shifted year.
            if (m == 1)
            {
                m = 13;
                y--;
            }

            if (m == 2)
            {
                m = 14;
                y--;
            }

            // Yields 1 for Monday through 7 for Sunday. Example for 2024-01-01: m becomes 13 and y
            // becomes 2023, giving 1 + 26 + 8 + 2023 + 505 - 20 + 5 = 2548, and 2548 % 7 + 1 = 1,
            // so the result is 周一.
            int week = (d + 2 * m + 3 * (m + 1) / 5 + y + y / 4 - y / 100 + y / 400) % 7 + 1;
            // Stays empty only if week fell outside 1 to 7, which the % 7 + 1 range rules out for
            // positive years.
            string Day = "";
            switch (week)
            {
                case 1:
                    Day = "周一";
                    break;
                case 2:
                    Day = "周二";
                    break;
                case 3:
                    Day = "周三";
                    break;
                case 4:
                    Day = "周四";
                    break;
                case 5:
                    Day = "周五";
                    break;
                case 6:
                    Day = "周六";
                    break;
                case 7:
                    Day = "周日";
                    break;
            }

            return Day;
        }
        /// <summary>
        /// Builds the displayed lists from any log list: one LogInfoForDate group per distinct
        /// yyyy-MM prefix, plus the flat logDetailList in group order. It also sets the red colour
        /// flags. Both collections are cleared first, so calling it again replaces their contents
        /// rather than appending to them.
        /// </summary>
        public void getDataShow(List<LogDetail> logDetails)
        {
            logDetailList.Clear();
            logInfoList.Clear();
            List<string> dateList = new List<string>();
            foreach (var c in logDetails)
            {
                // First seven characters, e.g. "2024-03" for "2024-03-15".
                dateList.Add(c.LogDate.Substring(0, 7));
            }
            // Removes duplicate months. HashSet does not define its enumeration order, so the
            // groups are not sorted by date.
            HashSet<string> s = new HashSet<string>(dateList);
            dateList.Clear();
            dateList.AddRange(s);
            foreach (var date in dateList)
            {
                LogInfoForDate info = new LogInfoForDate();
                info.Date = date;
                // Every log is scanned for every month, so the work grows with months times logs.
                foreach (var log in logDetails)
                {
                    // A substring match on the yyyy-MM key, so "2024-03" matches "2024-03-15".
                    if (log.LogDate.Contains(date))
                    {
                        if (!string.IsNullOrEmpty(log.UploadTime))
                        {
                            log.UploadDate = log.UploadTime.Substring(0, 10);
                            // Flags logs uploaded on a different day from their log date, e.g. log
                            // date 2024-03-15 uploaded on 2024-03-16.
                            if (log.UploadDate != log.LogDate)
                            {
                                log.UploadTimeColor = "Red";
                            }

                        }
                        // Highlights logs still waiting for upload.
                        if (log.UploadState == "待上传")
                        {
                            log.UploadStateColor = "Red";
                        }
                        // Each log goes into its month group and into the flat list that the
                        // commands scan.
                        info.Add(log);
                        logDetailList.Add(log);
                    }
                }
                logInfoList.Add(info);
            }
        }

        /// <summary>
        /// Server page number; set to 1 in the constructor and advanced by DownRefreshItems.
        /// </summary>
        public int pageIndex { get; set; }
        /// <summary>
        /// 完成命令
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                // Creates a new command object on every read of the property.
                return new SafeCommand(FinishHandle, true);
            }
        }


        /// <summary>
        /// 删除命令
        /// </summary>
        public SafeCommand DeleteCommand
        {
            get
            {
                return new SafeCommand(DeleteHandel, true);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="param"></param>
        private async void DeleteHandel(object param)
        {
            // Selection is read from the flat list, so checked logs in every month group are
            // included.
            List<string> logIds = new List<string>();
            foreach (var log in logDetailList)
            {
                if (log.IsChecked)
                {
                    logIds.Add(log.Id);
                }
            }
            if (logIds.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要删除的日志", false);
                return;
            }
            else
            {
                string label = "警告";
                string content = "删除后数据无法恢复，是否确定删除？";
                string positive = "确定";
                string negative = "取消";
                // The dialog is awaited, and nothing is deleted unless the user confirms.
                bool confirm = await Application.Current.MainPage.DisplayAlert(label, content, positive, negative);
              if(confirm)
                {
                    // Deletes from local storage only, then restores the handling layout and
                    // reloads the local data.
                    logBLL.DelectDatasByIds(logIds);
                    pageModel.IsShowDeleteLayout = false;
                    pageModel.IsShowUploadLayout = false;
                    pageModel.IsShowHandleLayout = true;
                    pageModel.IsShowRevertImage = false;
                    pageModel.IsShowDeleteImage = true;
                    pageModel.IsShowBackLayout = false;
                    InitDatas();

                }    
            }
           
        }

        /// <summary>
        /// 返回命令
        /// </summary>
        public SafeCommand BackCommand
        {
            get
            {
                return new SafeCommand(BackHandel, true);
            }
        }

        /// <summary>
        /// 返回处理
        /// </summary>
        /// <param name="param"></param>
        private async void BackHandel(object param)
        {
            Pop(true);
        }


        /// <summary>
        /// 上传命令
        /// </summary>
        public SafeCommand UploadCommand
        {
            get
            {
                return new SafeCommand(UploadHandel, true);
            }
        }
        /// <summary>
        /// 上传
        /// </summary>
        /// <param name="param"></param>
        private async void UploadHandel(object param)
        {

            // Upload needs a network, so the check runs before any selection or dialog.
            if (CrossConnectivity.Current.IsConnected == false)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("检测到当前没有网络，请先连接网络", false));
                return;
            }
            // Cleared and refilled on every attempt, so UploadDatasBack marks only the logs of
            // this batch.
            uploadLogIds.Clear();
            foreach (var log in logDetailList)
            {
                if (log.IsChecked)
                {
                    uploadLogIds.Add(log.Id);
                }
            }
            if (uploadLogIds.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要上传的日志", false);
                return;
            }
            else
            {
                string label = "提示";
                string content = "上传后将不允许再修改，是否确认上传？";
                string positive = "确定";
                string negative = "取消";
                bool confirm = await Application.Current.MainPage.DisplayAlert(label, content, positive, negative);
                if (confirm)
                {
                    LogRequest logRequest = new LogRequest();
                    logRequest.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    logRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    LogRequest.UploadLogParam supervisorLog = new LogRequest.UploadLogParam();
                    supervisorLog.proId = projectId;
                    // The project's creation time comes from projectInLogBLL, not from the logs.
                    supervisorLog.createdTime = projectInLogBLL.GetCreatTimeFromId(projectId);
                    List<LogRequest.UploadLogDetailParam> supervisorLogList = new List<LogRequest.UploadLogDetailParam>();
                    // Re-reads the selected logs from local storage rather than using the
                    // displayed objects.
                    List<LogDetail> uploadDatas = logBLL.GetLogDatasByIds(uploadLogIds);
                    //获取当前时间
                    uploadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
                    foreach (LogDetail log in uploadDatas)
                    {
                        LogRequest.UploadLogDetailParam logDetail = new LogRequest.UploadLogDetailParam();
                        logDetail.Id = log.Id;
                        logDetail.DayWeather = log.DayWeather;
                        logDetail.NightWeathern = log.NightWeathern;
                        logDetail.MaxTemperature = log.MaxTemperature;
                        logDetail.MinTemperature = log.MinTemperature;
                        logDetail.LogBody = log.LogBody;
                        logDetail.LogDate = log.LogDate;
                        logDetail.CreatedTime = log.CreatedTime;
                        //上传时间 = 点击的当前时间
                        logDetail.UploadTime = uploadTime;
                        // Attachments are found by a point id equal to the log id, and only their
                        // file ids go into imgList.
                        List<AttachmentInfoForConstruct> attachmentData = attachmentBLL.GetAttachmentsByPointId(log.Id);
                        logDetail.imgList = new List<AttachmentFileTypeInfo>();
                        foreach (AttachmentInfoForConstruct attach in attachmentData)
                        {
                            AttachmentFileTypeInfo attachInfo = new AttachmentFileTypeInfo();
                            attachInfo.fileId = attach.Id;
                            logDetail.imgList.Add(attachInfo);
                        }

                        supervisorLogList.Add(logDetail);
                    }
                    logRequest.supervisorLog = supervisorLog;
                    logRequest.supervisorLogList = supervisorLogList;
                    // The reply arrives in UploadDatasBack, which reads the uploadLogIds and
                    // uploadTime set above.
                    SupervisorLogHttp.GetInStance().UploadLogInfo(logRequest,
                                    UploadDatasBack);

                }

            }

        }
        private void UploadDatasBack(Newtonsoft.Json.Linq.JObject responseData, Exception e)
        {

            CrossModalViewFactory.Current.PopCustomModal();

            // On failure the logs keep their local state, so they can be selected and sent again.
            if (e != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(e);
                Device.BeginInvokeOnMainThread(() =>
                {

                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
                return;
            }
            // Marks exactly the ids that were sent, with the same uploadTime the server received.
            logBLL.UpdateLogInfoByIds("已上传", uploadLogIds, uploadTime);
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("上传成功", false));
            List<AttachmentInfoForConstruct> attachInfos = new List<AttachmentInfoForConstruct>();
            foreach (var id in uploadLogIds)
            {
                // GetAttachmentsByMainId returning null makes FindAll's ?. yield null, and
                // AddRange(null) throws. Only attachments still waiting for their upload (待上传) are resent.
                attachInfos.AddRange(AttachmentBLL.GetInstance().GetAttachmentsByMainId(id)?.FindAll(x => x.Status == AttachmentStateEnum.待上传));

            }
            // With no pending attachments the batch is done and the page closes at once.
            if (attachInfos.Count < 1)
            {
                Pop(true);
                return;
            }
            // Otherwise the page stays open until FinishAttachs closes the attachment batch.
            SubmitAttachs(attachInfos);

        }
        private void SubmitAttachs(List<AttachmentInfoForConstruct> imageDatas)
        {
            // Counters are reset for each batch; FinishAttachs closes the batch when attachCount
            // reaches attachHttpRequestCount.
            attachUploadSuccess = 0;
            attachUploadError = 0;
            attachCount = 0;
            attachHttpRequestCount = imageDatas.Count;
            // An empty list returns before any progress modal is pushed, because FinishAttachs
            // would never run to pop it.
            if (attachHttpRequestCount == 0)
                return;
            String progressText = "附件上传中：" + 0 + "／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(progressText, 200, 100);
            foreach (var image in imageDatas)
            {

                // Local file path: the attachment directory for this type, plus AttachId with a
                // .jpg extension.
                string attachment = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(
                                    image.AttachType), image.AttachId + ".jpg");
                AttachmentUploadRequest request = new AttachmentUploadRequest();
                request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                request.Id = image.Id;
                request.AttachId = image.AttachId;
                request.AttachType = image.AttachType;
                request.PointId = image.PointId;
                request.ImageType = image.ImageType;
                // A null source means no data was read from that path.
                request.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(attachment);
                if (request.AttachSource == null)
                {
                    // A missing local file counts as handled, not as a failure, and may be the last
                    // one handled, so the completion check runs here too.
                    attachCount++;
                    FinishAttachs();
                    continue;
                }
                // Each upload completes asynchronously in UploadAttachHandle; the loop does not
                // wait for it.
                HttpClients.AttachmentHttp.GetInStance().AttachmentUpload(request,
                                UploadAttachHandle);
            }
        }
        private void UploadAttachHandle(string id, Exception ex)
        {

            // Counted before the outcome is checked, so failures also move the batch toward
            // completion.
            attachCount++;
            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                // Marking the attachment 上传成功 keeps it out of later resends, which collect only
                // 待上传 items.
                attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.上传成功);
                attachUploadSuccess++;
            }
            // Progress counts successes only: with three attachments and one failure, the last
            // update reads 2／3.
            string progressText = String.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(progressText, 200, 100);
            FinishAttachs();
        }

        /// <summary>
        /// Closes the batch once every attachment has been handled.
        /// </summary>
        private void FinishAttachs()
        {
            // Only the call that brings attachCount up to the total closes the batch; earlier
            // calls do nothing.
            if (attachHttpRequestCount == attachCount)
            {
                // Any failure leaves the page as it is and reports the count, e.g. "2个附件上传失败".
                // Failed attachments keep their earlier state.
                if (attachUploadError > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(attachUploadError + "个附件上传失败", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                else
                {
                    // Full success restores the handling layout and reloads the local list.
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("上传成功", false));
                    pageModel.IsShowDeleteLayout = false;
                    pageModel.IsShowUploadLayout = false;
                    pageModel.IsShowHandleLayout = true;
                    pageModel.IsShowRevertImage = false;
                    pageModel.IsShowDeleteImage = true;
                    pageModel.IsShowBackLayout = false;
                    InitDatas();
                }
            }
        }
        /// <summary>
        /// Toggles the selection of one displayed log. Outside delete mode, a log whose stored
        /// state is 已上传 cannot be selected, so only pending logs can be picked for upload; in
        /// delete mode any log can be toggled. The id must be present in logDetailList.
        /// </summary>
        public void     InitCheckedDatas(string classId,bool isDeleteItem)
        {
            if(!isDeleteItem&&logBLL.QueryInfoById(classId)=="已上传")
            {
                return;
            }
         
            LogDetail logDetail = logDetailList.FirstOrDefault(q => q.Id == classId);
            logDetail.IsChecked = !logDetail.IsChecked;
        }
        /// <summary>
        /// 编写日志命令
        /// </summary>
        public SafeCommand WriteLogCommand
        {
            get
            {
                return new SafeCommand(WriteLogHandel, true);
            }
        }

        /// <summary>
        /// 编写日志处理
        /// </summary>
        /// <param name="param"></param>
        private void WriteLogHandel(object param)
        {
            // The page comes from BeanFactory and is set to add a new log for this project rather
            // than view one.
            LogDetailPage logDetailPage = BeanFactory.Instance().GetBean<LogDetailPage>(typeof(LogDetailPage));
            logDetailPage.projectId = projectId;
            logDetailPage.isAdd = true;
            logDetailPage.isSee = false;
            Push(logDetailPage, true);
        }
        internal void DownRefreshItems()
        {
            // Advances to the next page, unless one is still loading. Server data is appended to
            // logList, while local data is simply reloaded in full.
            if (IsCompletionRequest)
            {
                return;
            }
            // Incremented before loading because GetProjectListDatas sends pageIndex as the page
            // to fetch.
            pageIndex++;
            getLogDetailDatas();
        }
    }
}
