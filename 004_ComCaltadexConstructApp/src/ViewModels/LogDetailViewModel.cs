/*
 * Drives the page for adding, editing or viewing one supervision log entry, then saving it locally
 * and uploading it with its photos. The constructor picks the mode from its flags, fills in a
 * missing ProId, Id and CreatedTime, and loads the photo paths already attached to the log's Id.
 * Saving and uploading both run Validation first and then SaveData, which writes the log and its
 * photo list through the business-layer singletons; the shared isSaveHandle flag decides whether
 * SaveData closes the page. Uploading then sends the log record and, on success, sends each
 * pending attachment in its own request, with callbacks sharing a set of counters until
 * FinishAttachs sees all of them handled. A separate command downloads a network image by its file
 * name and reports back through a delegate on the passed parameter.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class LogDetailViewModel : BaseProjectViewModel
    {
        public SafeCommand GetPicFromNetworkCommand => new SafeCommand(GetPicFromNetworkCommandHandler);
        public LogDetailPageModel pageModel { get; set; }
        public LogDetail detail { get; set; }

        private readonly ILogBLL logBLL = LogBLL.GetInstance();
        private readonly IProjectInLogBLL projectInLogBLL = ProjectInLogBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();
        /// <summary>
        /// Set true by SaveHandle and false by UploadHandle just before SaveData runs; when false,
        /// SaveData leaves the page open so the upload can follow.
        /// </summary>
        private bool isSaveHandle = true;
        private List<AttachmentInfoForConstruct> attachments = new List<AttachmentInfoForConstruct>();

        /// <summary>
        /// Set only in add mode, and copied into detail.ProId when the log has none.
        /// </summary>
        string projectId;
        string jLUnitName;

        /// <summary>
        /// The LogDate as loaded when editing a log that is not yet uploaded. Validation skips the
        /// duplicate-date lookup while the date is unchanged, so an edited log does not clash with
        /// itself. It stays null in the other modes.
        /// </summary>
        string markDate;

        /// <summary>
        /// Working values for Validation's date check; they are only read within that check.
        /// </summary>
        string currentDateStr;
        string saveLogDateStr;
        long currentDate;
        long saveLogDate;

        /// <summary>
        /// isAdd starts a blank log under project id; otherwise logInfo is shown. isSee, or an
        /// UploadState of 已上传, makes the page read-only; any other existing log opens for editing.
        /// </summary>
        public LogDetailViewModel(string id, bool isAdd, LogDetail logInfo, bool isSee, string jlName)
        {
            pageModel = new LogDetailPageModel();
            detail = new LogDetail();
            jLUnitName = jlName;
            if (isAdd)
            {
                projectId = id;
                pageModel.LogTitle = "新增日志";
            }
            else
            {
                detail = logInfo;
                if (isSee)
                {
                    pageModel.LogTitle = "日志详情";
                    pageModel.IsEnable = false;
                    pageModel.IsEdit = false;
                }
                else if (detail.UploadState == "已上传")
                {
                    pageModel.LogTitle = "日志详情";
                    pageModel.IsEnable = false;
                    pageModel.IsEdit = false;
                    // A read-only uploaded log shows the passed-in unit name as its owning unit.
                    detail.BelongUnit = jLUnitName;
                }
                else
                {
                    pageModel.LogTitle = "编辑日志";
                    markDate = detail.LogDate;
                }
            }

            // An existing log keeps its own ProId; projectId is only set in add mode.
            if (string.IsNullOrEmpty(detail.ProId))
            {
                detail.ProId = projectId;
            }

            if (string.IsNullOrEmpty(detail.Id))
            {
                // The new id is 32 hex digits with no dashes, and attachments are linked to it.
                detail.Id = Guid.NewGuid().ToString("N");
            }
            if (string.IsNullOrEmpty(detail.CreatedTime))
            {
                detail.CreatedTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
            }

            // Photos already stored under this log's Id are turned into paths for the page's photo
            // list.
            var attachdetails = AttachmentBLL.GetInstance().GetAttachmentsByPointId(detail.Id);
            pageModel.PhotoList = attachmentBLL.GetAttachPath(attachdetails, "0");
        }

        public SafeCommand FinishCommand => new SafeCommand(this.FinishHandle);
        public SafeCommand SaveCommand => new SafeCommand(SaveHandle);

        /// <summary>
        /// 保存处理
        /// </summary>
        /// <param name="param"></param>
        private void SaveHandle(object param)
        {
            // A true flag makes SaveData close the page after saving.
            isSaveHandle = true;
            // Nothing is saved when Validation fails; it has already shown the reason.
            if (Validation())
            {
                SaveData();
            }
        }

        //保存日志数据
        public void SaveData()
        {
            // Stamps the current user, marks the log 待上传, and derives DetailDay and Day from
            // LogDate, which must start with yyyy-MM-dd: characters 0–3 are the year, 5–6 the
            // month and 8–9 the day. A shorter or non-numeric date throws here, so Validation has
            // to run first.
            detail.CreatedPerson = SharedPreferencesProxy.GetInstance().GetFunc("RealName");
            detail.UploadState = "待上传";
            detail.DetailDay = detail.LogDate.Substring(8, 2);
            int year = int.Parse(detail.LogDate.Substring(0, 4));
            int month = int.Parse(detail.LogDate.Substring(5, 2));
            int day = int.Parse(detail.LogDate.Substring(8, 2));
            detail.Day = CaculateWeekDay(year, month, day);
            // The log row is written before its attachments, and both are keyed by detail.Id.
            logBLL.SaveLogData(detail);

            // The whole current photo list is handed over under the 监理日志 key, with the log Id as
            // its owner.
            var tempDic = new Dictionary<string, List<string>>();
            tempDic.Add("监理日志", pageModel.PhotoList);
            AttachmentBLL.GetInstance().SaveAttachments(tempDic, detail.Id, "监理日志", "监理日志");

            // Only a plain save closes the page; the upload path keeps it open for the request
            // that follows.
            if (isSaveHandle)
                this.Pop(true);
        }

        public SafeCommand BackCommand => new SafeCommand(BackHandle);
        private void BackHandle(object param)
        {
            this.Pop(true);
        }

        public SafeCommand UploadCommand => new SafeCommand(UploadHandle);

        private async void UploadHandle(object param)
        {
            // Without a connection the user is told and nothing is saved or sent.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("检测到当前没有网络，请先连接网络", false));
                return;
            }
            var choice = await Application.Current.MainPage.DisplayAlert("提示", "上传后将不允许再修改，是否确认上传？", "确定", "取消");
            if (choice)
            {
                // Refuses when this project already has an uploaded log for the same date; the
                // check runs before anything is saved.
                if (logBLL.QueryDatasByIdAndDate(detail.ProId, detail.LogDate, "已上传"))
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("该日期已上传日志，不能重复上传", false));
                    return;
                }

                // Tells SaveData not to close the page, since the upload still needs this view
                // model.
                isSaveHandle = false;
                if (Validation())
                {
                    // The log is saved locally, and so marked 待上传, before the request is built; a
                    // failed upload leaves it in that state.
                    SaveData();
                    // This progress modal stays up until UploadDatasBack pops it.
                    CrossModalViewFactory.Current.PushCustomModal("上传中...", 160, 100);
                    #region 数据上传
                    var request = new LogRequest();
                    request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    var upLoadLogDetailParamList = new List<LogRequest.UploadLogDetailParam>();
                    var logParam = new LogRequest.UploadLogParam();
                    logParam.proId = detail.ProId;
                    // The header carries the project's creation time, read from the project store,
                    // not the log's own.
                    logParam.createdTime = projectInLogBLL.GetCreatTimeFromId(detail.ProId);
                    LogRequest.UploadLogDetailParam logDetailParam = new LogRequest.UploadLogDetailParam();
                    logDetailParam.Id = detail.Id;
                    logDetailParam.DayWeather = detail.DayWeather;
                    logDetailParam.NightWeathern = detail.NightWeathern;
                    logDetailParam.MaxTemperature = detail.MaxTemperature;
                    logDetailParam.MinTemperature = detail.MinTemperature;
                    logDetailParam.LogBody = detail.LogBody;
                    logDetailParam.LogDate = detail.LogDate;
                    logDetailParam.CreatedTime = detail.CreatedTime;
                    // The upload time is kept on detail so UploadDatasBack can write the same
                    // value to the local row on success.
                    detail.UploadTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    logDetailParam.UploadTime = detail.UploadTime;
                    // Only attachment ids go with the log; the files are sent later, one request
                    // each, in SubmitAttachs.
                    var imageDatas = attachmentBLL.GetAttachmentsByPointId(detail.Id);
                    logDetailParam.imgList = new List<AttachmentFileTypeInfo>();
                    foreach (var item in imageDatas)
                    {
                        AttachmentFileTypeInfo attachmentFileTypeInfo = new AttachmentFileTypeInfo();
                        attachmentFileTypeInfo.fileId = item.Id;
                        logDetailParam.imgList.Add(attachmentFileTypeInfo);
                    }
                    upLoadLogDetailParamList.Add(logDetailParam);
                    request.supervisorLog = logParam;
                    request.supervisorLogList = upLoadLogDetailParamList;

                    // The result arrives in UploadDatasBack.
                    SupervisorLogHttp.GetInStance().UploadLogInfo(request, UploadDatasBack);
                    #endregion
                }
               

            }
        }

        /// <summary>
        /// Handles the log upload result: pops the modal, shows an error toast on failure, and
        /// otherwise marks the log uploaded and moves on to its pending attachments.
        /// </summary>
        private void UploadDatasBack(JObject responseData, Exception e)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (e != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(e);
                // The toast is posted to the UI thread from the callback.
                Device.BeginInvokeOnMainThread(() =>
                {

                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });

                return;
            }
            //上传日志成功
            logBLL.UpdateLogInfoById("已上传", detail.Id, detail.UploadTime);
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("上传成功", false));
            // Collects attachments of this log that are still 待上传, so ones already uploaded are
            // not sent again.
            var attaches = new List<AttachmentInfoForConstruct>();
            attaches.AddRange(AttachmentBLL.GetInstance().GetAttachmentsByMainId(this.detail.Id)
                ?.FindAll(x => x.Status == AttachmentStateEnum.待上传));
            // With nothing left to send, the page closes at once.
            if (attaches.Count < 1)
            {
                this.Pop(true);
                return;
            }

            SubmitAttachs(attaches);
        }

        /// <summary>
        /// Batch counters shared by SubmitAttachs, UploadAttachHandle and FinishAttachs: requests
        /// expected, successes, failures and files handled.
        /// </summary>
        int attachHttpRequestCount;
        int attachUploadSuccess;
        int attachUploadError;
        int attachCount;
        /// <summary>
        /// Resets the counters and starts one upload per attachment. Every file's outcome,
        /// including a missing local file, adds to attachCount, so FinishAttachs can tell when the
        /// batch is done.
        /// </summary>
        private void SubmitAttachs(List<AttachmentInfoForConstruct> imageDatas)
        {
            attachUploadSuccess = 0;
            attachUploadError = 0;
            attachCount = 0;
            // The total is fixed before any request starts, so every callback compares against the
            // full count.
            attachHttpRequestCount = imageDatas.Count;
            if (attachHttpRequestCount == 0) return;
            string progress = "附件上传中：" + "0／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(
                progress, 200, 100);

            foreach (var item in imageDatas)
            {
                // The local file is looked up as AttachId plus .jpg in the folder for its
                // AttachType.
                string fileInDeviceFullPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(item.AttachType),
                    item.AttachId + ".jpg");

                var request = new AttachmentUploadRequest();
                request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                request.Id = item.Id;
                request.AttachId = item.AttachId;
                request.AttachType = item.AttachType;
                request.PointId = item.PointId;
                request.ImageType = item.ImageType;
                request.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(fileInDeviceFullPath);
                // A file with no data is counted as handled but as neither success nor failure, so
                // the batch can still finish; if every file is missing, the batch ends as a
                // success.
                if (request.AttachSource == null)
                {
                    attachCount++;
                    FinishAttachs();
                }
                else
                {
                    AttachmentHttp.GetInStance().AttachmentUpload(request, UploadAttachHandle);
                }
            }
        }

        /// <summary>
        /// Runs once per finished request: counts it, marks the attachment 上传成功 locally on success,
        /// and refreshes the progress text with successes over the total.
        /// </summary>
        private void UploadAttachHandle(string id, Exception ex)
        {
            attachCount++;
            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.上传成功);
                attachUploadSuccess++;
            }
            string progress = string.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            // Pushes the modal again with the new progress text.
            CrossModalViewFactory.Current.PushCustomModal(progress, 200, 100);
            FinishAttachs();
        }

        /// <summary>
        /// Closes the batch once every file has been handled.
        /// </summary>
        private void FinishAttachs()
        {
            // Acts only when the handled count reaches the total. For example, three files with
            // one failure end on the third call with 1个附件上传失败 and the page left open, while three
            // successes close it.
            if (attachHttpRequestCount == attachCount)
            {
                if (attachUploadError > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(attachUploadError + "个附件上传失败", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                else
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("上传成功", false));
                    this.Pop(true);
                }
            }
        }

        /// <summary>
        /// Kept so DownloadAttachBack can reach the caller's callback and file path.
        /// </summary>
        GetPicFromNetworkPara getPicFromNewworkPara;                     // 网络图片获取条件
        string imagefilePath;

        /// <summary>
        /// Takes the attachment id from the file name without its extension, finds the stored
        /// records with that AttachId and downloads the first; First throws when none is found.
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel requst = new AttachRequstModel
            {
                AttachId = Path.GetFileNameWithoutExtension(imagefilePath),
            };

            var ids = new List<string>();
            var imageDatas = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(requst.AttachId);
            foreach (var item in imageDatas)
            {
                ids.Add(item.Id);
            }

            DownloadAttach(ids.First());
        }

        /// <summary>
        /// Shows a downloading modal and requests the attachment by record id; the result comes
        /// back in DownloadAttachBack.
        /// </summary>
        private void DownloadAttach(string id)
        {
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);

            var request = new DownloadAttachRequst();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.Id = id;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(request,this.DownloadAttachBack);
        }
        /// <summary>
        /// Closes the modal and reports the original file path to the caller, with true when no
        /// exception came back.
        /// </summary>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null ? true : false);
        }

        /// <summary>
        /// 日期获取周几
        /// </summary>
        /// <param name="y"></param>
        /// <param name="m"></param>
        /// <param name="d"></param>
        public string CaculateWeekDay(int y, int m, int d)
        {
            // January and February count as months 13 and 14 of the previous year, so a leap day
            // falls at the end of the counting year the formula assumes.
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
            // The sum taken mod 7 gives 0 for Sunday and 1 to 6 for Monday to Saturday, matching
            // the switch below. Since m is now 3 to 14, every term stays non-negative for positive
            // years.
            int week = (d + 2 * m + 3 * (m + 1) / 5 + y + y / 4 - y / 100 + y / 400 + 1) % 7;
            string day = "";
            switch (week)
            {
                case 1:
                    day = "周一";
                    break;
                case 2:
                    day = "周二";
                    break;
                case 3:
                    day = "周三";
                    break;
                case 4:
                    day = "周四";
                    break;
                case 5:
                    day = "周五";
                    break;
                case 6:
                    day = "周六";
                    break;
                case 0:
                    day = "周日";
                    break;
            }
            return day;
        }

        /// <summary>
        /// 格式验证
        /// </summary>
        private bool Validation()
        {
            // Checks run in order and stop at the first failure, which is shown in a dialog that
            // is not awaited.
            if (string.IsNullOrEmpty(detail.LogDate))
            {
                Application.Current.MainPage.DisplayAlert("提示", "日志日期不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.LogBody))
            {
                Application.Current.MainPage.DisplayAlert("提示", "日志正文不能为空", "确定");
                return false;
            }
            // A null weather value passes, because the ?. comparison is then false.
            if (detail.DayWeather?.Length > 10)
            {
                Application.Current.MainPage.DisplayAlert("提示", "白天天气字段请控制在10个字以内", "确定");
                return false;
            }
            if (detail.NightWeathern?.Length > 10)
            {
                Application.Current.MainPage.DisplayAlert("提示", "夜间天气字段请控制在10个字以内", "确定");
                return false;
            }
            if (detail.LogBody?.Length > 5000)
            {
                Application.Current.MainPage.DisplayAlert("提示", "日志正文字段过长，请控制在5000个字之内，目前字数为"+ detail.LogBody.Length , "确定");
                return false;
            }
            // Every save needs at least one photo.
            if (pageModel.PhotoList.Count < 1)
            {
                Application.Current.MainPage.DisplayAlert("提示", "请先添加现场照片", "确定");
                return false;
            }

            if (!string.IsNullOrEmpty(detail.MaxTemperature))
            {
                // Only an optional minus sign followed by digits passes. The value must then lie
                // strictly between -50 and 50, so -50 and 50 themselves are refused.
                if (!Regex.IsMatch(detail.MaxTemperature, "^((-)?[0-9]{1,})$"))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "最高气温请输入整数", "确定");
                    return false;
                }

                if (int.Parse(detail.MaxTemperature) <= -50 || int.Parse(detail.MaxTemperature) >= 50)
                {
                    Application.Current.MainPage.DisplayAlert("提示", "最高气温范围必须大于-50小于50", "确定");
                    return false;
                }
            }

            if (!string.IsNullOrEmpty(detail.MinTemperature))
            {
                if (!Regex.IsMatch(detail.MinTemperature, "^((-)?[0-9]{1,})$"))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "最低气温请输入整数", "确定");
                    return false;
                }

                if (int.Parse(detail.MinTemperature) <= -50 || int.Parse(detail.MinTemperature) >= 50)
                {
                    Application.Current.MainPage.DisplayAlert("提示", "最低气温范围必须大于-50小于50", "确定");
                    return false;
                }
            }
            // Equal temperatures pass; only a minimum above the maximum is refused.
            if (!string.IsNullOrEmpty(detail.MinTemperature)
                && !string.IsNullOrEmpty(detail.MaxTemperature)
                 && int.Parse(detail.MinTemperature) > int.Parse(detail.MaxTemperature))
            {
                Application.Current.MainPage.DisplayAlert("提示", "最低气温不能高于最高气温", "确定");
                return false;
            }
            // While the date is unchanged from the one loaded for editing, the lookup is skipped;
            // any other date must not already have a log in this project.
            if (detail.LogDate != markDate && logBLL.GetLogDataFromProIdAndDate(detail.ProId, detail.LogDate))
            {
                Application.Current.MainPage.DisplayAlert("提示", "本工程已存在此日期的日志数据", "确定");
                return false;
            }

            // Compares day-only ticks, so any time earlier on the same day is allowed and later
            // dates are refused. LogDate, not empty here, must begin with yyyy-MM-dd, since its
            // first 10 characters are parsed.
            currentDateStr = DateTime.Now.ToString("yyyy-MM-dd");
            saveLogDateStr = detail.LogDate.Substring(0, 10);
            currentDate = Convert.ToDateTime(currentDateStr).Ticks;
            saveLogDate = Convert.ToDateTime(saveLogDateStr).Ticks;
            if (saveLogDate > currentDate)
            {
                Application.Current.MainPage.DisplayAlert("提示", "日志日期只能选择当天或当天之前的日期", "确定");
                return false;
            }

            return true;
        }
    }
}
