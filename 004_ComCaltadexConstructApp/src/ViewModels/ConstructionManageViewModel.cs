/*
 * Drives one step of a construction work order: it shows and records that step's photos, uploads
 * them, and then reports the step as executed. Photos are stored under a key made of the work id
 * followed by the step text, and that key links SavePic, SubmitAttachs, SubmitDetails and both
 * state updates. ConstructionCommand validates, saves, and uploads each pending attachment, with
 * UploadAttachHandle counting the replies. Only when all replies arrive without error does it call
 * SubmitDetails, whose callback marks the step 已上传 and closes the page. Alongside this, reverse
 * geocoding fills Address and a weather request fills Weather, and both feed the watermark text
 * for new photos.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class ConstructionManageViewModel : Com.Caltadex.App.ViewModels.BaseViewModels
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(ConstructionManageViewModel));

        /// <summary>
        /// Bound state for the page: the title, whether editing is enabled, the photo paths and the
        /// watermark lines are all read and written through this object.
        /// </summary>
        public ConstructionManagePageModel pageModel
        {
            get;
            set;
        }

        IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        private ISecurityBLL securityBLL = SecurityBLL.GetInstance();

        /// <summary>
        /// The step being edited. Its Step string serves both as a text suffix for the storage key
        /// and, parsed as an int, as the index into the list page's ConstructionList.
        /// </summary>
        ConstructionManageDetail detail;
        string workId;
        /// <summary>
        /// Cached results of the weather request and of reverse geocoding. Both stay empty until
        /// their callbacks run, so watermarks built before then carry empty values.
        /// </summary>
        string Weather = string.Empty;
        string Address = string.Empty;

        /// <summary>
        /// 附件上传请求数
        /// </summary>
        private int attachHttpRequestCount;

        /// <summary>
        /// 附件上传成功数
        /// </summary>
        private int attachUploadSuccess;

        /// <summary>
        /// 附件上传失败数
        /// </summary>
        private int attachUploadError;

        /// <summary>
        /// 已处理附件数
        /// </summary>
        private int attachCount;

        /// <summary>
        /// Kept between GetPicFromNetworkCommandHandler and DownloadAttachBack so the callback can
        /// reach the requesting control. A second request made before the first reply replaces both
        /// fields.
        /// </summary>
        Com.Caltadex.App.UIControlViews.GetPicFromNetworkPara getPicFromNewworkPara;

        string imagefilePath;

        string proName;

        /// <summary>
        /// Created in InitMeteorological and null until then, so InitMeteorological has to run
        /// before any ReverseGeoCode call.
        /// </summary>
        IMapNavigation mapNavigation;

        public ConstructionManageViewModel(ConstructionManageDetail detail, string id, bool isFinished, string proName)
        {
            pageModel = new ConstructionManagePageModel();
            // With Step "3" and name "X" the title reads 第3步：X.
            pageModel.TitleName = "第" + detail.Step + "步：" + detail.ConstructionName;
            this.detail = detail;
            workId = id;
            this.proName = proName;
            // A finished order opens with editing disabled.
            pageModel.IsEnable = !isFinished;
            List<AttachmentInfoForConstruct> list;
            // The key is plain string concatenation, so work id "A10" and step "2" give "A102".
            // The same key is used by every attachment and state call in this class.
            list = AttachmentBLL.GetInstance().GetAttachmentsByMainId(id + detail.Step);
            pageModel.PhotoListConstruction = attachmentBLL.GetAttachPath(list, "0");
            // InitMeteorological must come before InitPosition, because InitPosition calls
            // ReverseGeoCode on the mapNavigation that InitMeteorological creates.
            InitMeteorological();
            InitPosition();
        }

        private async void InitPosition()
        {
            // Runs as async void from the constructor, so the constructor does not wait for it.
            // The address arrives later through ReverseGeoCodeCallback.
            double lat = AppNatureProxy.GetInstance().GetDeviceNature().Latitude;
            double lng = AppNatureProxy.GetInstance().GetDeviceNature().Longitude;
            // A zero latitude or longitude is treated as no GPS fix. The alert is awaited, and
            // geocoding is started after it either way.
            if (lat == 0 || lng == 0)
            {
                await Application.Current.MainPage.DisplayAlert("提示", "GPS未打开，无法获取位置和天气信息！", "确定");
            }

            mapNavigation.ReverseGeoCode(new Coordinate(lat, lng));
        }

        public void SubmitDetails()
        {
            // Sends the ids of every attachment under the step key, not only the ones uploaded in
            // this pass.
            List<AttachmentInfoForConstruct> list = AttachmentBLL.GetInstance().GetAttachmentsByMainId(workId + detail.Step);
            List<string> ids = list.Select(x => x.Id).ToList();

            // The modal stays up until GetDatasForWebBack pops it, on either outcome.
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ExecutePlanProcessRequest para = new ExecutePlanProcessRequest();
            para.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            para.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            para.nodeNo = detail.Step;
            para.id = workId;
            para.fileIds = ids;

            DailyPlanHttp.GetInStance().ExecutePlanProcess(para, GetDatasForWebBack);
        }

        void GetDatasForWebBack(JObject responseData, Exception ex)
        {
            // On failure the page stays open. When reached through ConstructionHandle, the stored
            // state remains the 待上传 set by SavePic.
            if (ex != null)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);

                AlertLabel.Instance().IsVisible = false;

                // The toast is posted to the main thread for display.
                Device.BeginInvokeOnMainThread(delegate
                {
                    var pageTips = new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel(message, false);
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(pageTips);
                });

                return;
            }
            CrossModalViewFactory.Current.PopCustomModal();

            // The stored order state and the list page's copy of the step are both set to 已上传 so
            // the two agree.
            securityBLL.UpdateTodayOrderState("已上传", workId + detail.Step);

            WorkProjectManagePage pages = BeanFactory.Instance().GetBean<WorkProjectManagePage>(typeof(WorkProjectManagePage));
            detail.ConstructionState = "已上传";
            // int.Parse(detail.Step) is the index, so step "2" replaces ConstructionList[2]. A
            // non-numeric Step throws FormatException.
            pages.detail.ConstructionList[int.Parse(detail.Step)] = detail;

            this.Pop(true);
        }        
        
        /// <summary>
        /// 验收完成按钮
        /// </summary>
        public Com.Caltadex.App.ViewModels.SafeCommand FinishCommand
        {
            get
            {
                // Each read of the property creates a new command object.
                return new Com.Caltadex.App.ViewModels.SafeCommand(this.FinishHandle);
            }
        }

        public Com.Caltadex.App.ViewModels.SafeCommand ConstructionCommand
        {
            get
            {
                return new Com.Caltadex.App.ViewModels.SafeCommand(ConstructionHandle);
            }
        }

        /// <summary>
        /// The order matters. SavePic writes the photos to storage first, and SubmitAttachs then
        /// reads back the ones still 待上传 under the same key. If the order were swapped, the
        /// new photos would not be uploaded.
        /// </summary>
        private void ConstructionHandle(object param)
        {
            //数据验证
            if (!ValidationDatas())
            {
                return;
            }
            // 保存施工附件
            this.SavePic();

            // 附件数据上传
            SubmitAttachs();
        }

        public void SavePic()
        {

            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();

            // A single entry maps the step to the photo paths currently on the page.
            dic.Add(detail.Step, pageModel.PhotoListConstruction);

            AttachmentBLL.GetInstance().SaveAttachments(dic, workId + detail.Step, detail.Step, workId);

            // The step is marked 待上传 before any upload starts, both in storage and in the list
            // page's copy below.
            securityBLL.UpdateTodayOrderState("待上传", workId + detail.Step);

            WorkProjectManagePage pages = BeanFactory.Instance().GetBean<WorkProjectManagePage>(typeof(WorkProjectManagePage));
            detail.ConstructionState = "待上传";
            pages.detail.ConstructionList[int.Parse(detail.Step)] = detail;
        }

        /// <summary>
        /// 附件数据上传
        /// </summary>
        private void SubmitAttachs()
        {
            // Only rows still 待上传 are sent; rows in any other state, such as Published, are left
            // out.
            List<AttachmentInfoForConstruct> attachs =
                AttachmentBLL.GetInstance().GetAttachmentsByMainId(workId+detail.Step)?.FindAll(x => x.Status == AttachmentStateEnum.待上传);
            // The counters are reset before any request starts, because UploadAttachHandle
            // compares them against this pass's total.
            attachUploadSuccess = 0;
            attachUploadError = 0;
            attachCount = 0;
            attachHttpRequestCount = attachs.Count;
            // With nothing pending, the step is submitted straight away.
            if (attachHttpRequestCount == 0)
            {
                SubmitDetails();
                return;
            }

            string tips = "附件上传中：0／" + attachHttpRequestCount;

            CrossModalViewFactory.Current.PushCustomModal(tips, 200, 100);

            foreach (AttachmentInfoForConstruct attach in attachs)
            {
                // The local file is the attachment id plus .jpg, inside the folder for its
                // attachment type.
                string attachPath =
                Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attach.AttachType),
                    attach.AttachId + ".jpg");

                AttachmentUploadRequest para = new AttachmentUploadRequest();
                para.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                para.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                para.Id = attach.Id;
                para.AttachId = attach.AttachId;
                para.AttachType = attach.AttachType;
                para.PointId = attach.PointId;
                para.ImageType = attach.ImageType;
                para.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(attachPath);

                // A file with no readable data is counted as a failed upload without a request. This
                // keeps attachCount able to reach attachHttpRequestCount in UploadAttachHandle.
                if (para.AttachSource == null)
                {
                    UploadAttachHandle(attach.Id, new FileNotFoundException(attachPath));
                    continue;
                }

                AttachmentHttp.GetInStance().AttachmentUpload(para, UploadAttachHandle);
            }
        }

        /// <summary>
        /// 附件上传回调
        /// </summary>
        private void UploadAttachHandle(string id, Exception ex)
        {
            // Every reply, success or failure, counts toward attachCount, and completion is
            // detected when it equals attachHttpRequestCount. For example, with 3 pending and
            // replies ok, fail, ok, attachCount goes 1, 2, 3 and the final check sees
            // attachUploadError as 1.
            attachCount++;

            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.Published);
                attachUploadSuccess++;
            }

            // The progress text counts successes only. In the example above it reads 1／3, 1／3,
            // 2／3.
            string tips = string.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(tips, 200, 100);

            if (attachHttpRequestCount == attachCount)
            {
                // Any failure closes the page without submitting the step. Attachments that
                // succeeded are already Published, so they fall outside SubmitAttachs's 待上传 filter
                // on a later pass.
                if (attachUploadError > 0)
                {
                    var pageTips = new Com.Caltadex.App.CommonUtils.DisplayToastOptionModel("附件上传失败", false);
                    Com.Caltadex.App.CommonUtils.AlertUtils.DisplayAlert(pageTips);
                    CrossModalViewFactory.Current.PopCustomModal();
                    this.Pop(true);
                }
                else
                {
                    //施工单提交
                    SubmitDetails();
                }
            }
        }

        private bool AttachJudge(List<string> photoList)
        {
            // A null or empty list fails validation. The alert is not awaited, so false is
            // returned before the user dismisses it.
            if (photoList == null || photoList.Count <= 0)
            {
                Application.Current.MainPage.DisplayAlert("提示", "请添加图片", "确定");
                return false;
            }
            return true;
        }

        private bool ValidationDatas()
        {
            if (AttachJudge(pageModel.PhotoListConstruction) == false)
            {
                return false;
            }
            return true;
        }

        public Com.Caltadex.App.ViewModels.SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new Com.Caltadex.App.ViewModels.SafeCommand(this.GetPicFromNetworkCommandHandler);
            }
        }

        public Com.Caltadex.App.ViewModels.SafeCommand AddPicFromNetworkCommand
        {
            get
            {
                return new Com.Caltadex.App.ViewModels.SafeCommand(this.AddPicFromNetworkCommandHandler);
            }
        }

        void AddPicFromNetworkCommandHandler(object para)
        {
            try
            {
                // Builds the watermark lines for a new photo from the device position, the cached
                // weather and address, the project name and the current time.
                double lat = AppNatureProxy.GetInstance().GetDeviceNature().Latitude;
                double lng = AppNatureProxy.GetInstance().GetDeviceNature().Longitude;

                // Without a position fix, the watermark keeps its labels with empty values, and no
                // geocoding or weather request is made.
                if (lat == 0 || lng == 0)
                {
                    pageModel.WaterMarkSource = new List<string>();
                    pageModel.WaterMarkSource.Add("施工记录");
                    pageModel.WaterMarkSource.Add("天气:");
                    pageModel.WaterMarkSource.Add("经度:");
                    pageModel.WaterMarkSource.Add("纬度:");
                    pageModel.WaterMarkSource.Add("地址:");
                    pageModel.WaterMarkSource.Add("工程名称:" + proName);
                    pageModel.WaterMarkSource.Add("时间:" + DateTime.Now.ToString());
                    return;
                }
                // Geocoding is only started here. The address added below is whatever the last
                // ReverseGeoCodeCallback stored.
                mapNavigation.ReverseGeoCode(new Coordinate(lat, lng));

                pageModel.WaterMarkSource = new List<string>();
                pageModel.WaterMarkSource.Add("施工记录");
                // When no weather is cached, the request is sent and no 天气 line is added now.
                // GetWeatherCallBack later appends the returned text to the list and caches it, so
                // later photos get the prefixed line.
                if (string.IsNullOrEmpty(Weather))
                {
                    WeatherHttp.GetInstance().GetWeatherRequest(new Coordinate(lat, lng), GetWeatherCallBack);
                }
                else
                {
                    pageModel.WaterMarkSource.Add("天气:" + Weather);
                }
                pageModel.WaterMarkSource.Add("经度:" + lng.ToString());
                pageModel.WaterMarkSource.Add("纬度:" + lat.ToString());
                pageModel.WaterMarkSource.Add("地址:" + Address);
                pageModel.WaterMarkSource.Add("工程名称:" + proName);
                pageModel.WaterMarkSource.Add("时间:" + DateTime.Now.ToString());
            }
            catch (Exception ex2)
            {
                string str2 = "method:GetWeatherCallBack, ex:" + ex2.Message;

                Logger.Logger_Error(new Exception(str2, ex2));

                throw ex2;
            }
        }

        void GetWeatherCallBack(string weather, Exception ex)
        {
            try
            {
                // Empty results are ignored and leave Weather empty, so the next watermark build
                // requests the weather again.
                if (!string.IsNullOrEmpty(weather))
                {
                    pageModel.WaterMarkSource.Add(weather);
                    Weather = weather;
                }
            }
            catch (Exception ex2)
            {
                string str2 = "method:GetWeatherCallBack, ex:" + ex2.Message;

                Logger.Logger_Error(new Exception(str2, ex2));

                throw ex2;
            }
        }

        void GetPicFromNetworkCommandHandler(object para)
        {
            // para must be a GetPicFromNetworkPara; any other type makes this cast throw
            // InvalidCastException.
            getPicFromNewworkPara = (Com.Caltadex.App.UIControlViews.GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment id is the file name without its extension, so /p/abc.jpg gives abc.
            AttachRequstModel model = new AttachRequstModel() { AttachId = Path.GetFileNameWithoutExtension(imagefilePath) };
            List<AttachmentInfoForConstruct> attachs = Com.Caltadex.App.DAL.AttachmentInfoForConstructoDao.Instance.GetListByAttachId(model.AttachId);
            List<string> ids = new List<string>();
            foreach (var attach in attachs)
            {
                ids.Add(attach.Id);
            }
            // Only the first matching row is downloaded. With no rows, First throws
            // InvalidOperationException.
            DownloadAttach(ids.First());
        }

        void DownloadAttach(string id)
        {
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);
            var para = new DownloadAttachRequst();
            para.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            para.Id = id;
            para.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(para, DownloadAttachBack);
        }

        void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // Success is reported to the control as ex == null, along with the path saved when the
            // request was made.
            CrossModalViewFactory.Current.PopCustomModal();
            getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
        }

        private void InitMeteorological()
        {
            try
            {
                // Both callbacks are registered right after creation, before any geocoding
                // request, so results reach Address.
                mapNavigation = new MapNavigation();
                mapNavigation.RegistCallback(GeoCoderCallback);
                mapNavigation.RegistReverseCallback(ReverseGeoCodeCallback);
            }
            catch (Exception ex2)
            {
                string str2 = "method:InitMeteorological, ex:" + ex2.Message;

                Logger.Logger_Error(new Exception(str2, ex2));

                throw ex2;
            }
        }

        /// <summary>
        /// Forward geocoding results are received here and not used.
        /// </summary>
        async void GeoCoderCallback(Coordinate coordinate)
        {
        }

        async void ReverseGeoCodeCallback(string address)
        {
            try
            {
                // Each result replaces the cached address, and watermarks built afterwards use it.
                Address = address;
            }
            catch (Exception ex2)
            {
                string str2 = "method:ReverseGeoCodeCallback, ex:" + ex2.Message;

                Logger.Logger_Error(new Exception(str2, ex2));

                throw ex2;
            }
        }
    }
}
