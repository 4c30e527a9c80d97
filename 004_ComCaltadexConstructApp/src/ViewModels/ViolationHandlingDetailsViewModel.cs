/*
 * Drives the violation handling detail page. When HandleFlag is set, saving requires a treatment
 * text and uploads every attached photo; only after all uploads succeed is the treatment submitted
 * with the photos' ids. Without HandleFlag, saving just closes the page. Upload progress lives in
 * counters shared between SubmitAttachs and its UploadAttachHandle callback. The ids SubDatas
 * sends are the same extension-less file names used as attachment ids during upload, and images
 * are fetched by that id on demand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public partial class ViolationHandlingDetailsViewModel : BaseViewModels
    {
        /// <summary>
        /// Holds a copy made by the constructor, so reassigning scalar properties here does not
        /// touch the caller's object.
        /// </summary>
        public ViolationHandlingDetailsPageModel pageModel { get; set; }

        /// <summary>
        /// Copies each field into a new page model; PhotoList is a reference type, so the same list
        /// is shared with the caller and adding or removing entries shows on both sides.
        /// </summary>
        public ViolationHandlingDetailsViewModel(ViolationHandlingDetailsPageModel detailsPageModel)
        {
            pageModel = new ViolationHandlingDetailsPageModel();
            pageModel.Id = detailsPageModel.Id;
            pageModel.HandleFlag = detailsPageModel.HandleFlag;
            pageModel.Name = detailsPageModel.Name;
            pageModel.WorkOrderNo = detailsPageModel.WorkOrderNo;
            pageModel.ViolationTime = detailsPageModel.ViolationTime;
            pageModel.Status = detailsPageModel.Status;
            pageModel.Treatment = detailsPageModel.Treatment;
            pageModel.PhotoList = detailsPageModel.PhotoList;
            pageModel.Violation = detailsPageModel.Violation;
        }

        #region Command
        /// <summary>
        /// A new SafeCommand is built on every read of the property; no instance is cached.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle, true); }
        }

        public SafeCommand SaveCommand
        {
            get { return new SafeCommand(SaveHandle, true); }
        }

        /// <summary>
        /// With HandleFlag false saving only pops the page. Otherwise an empty or null Treatment
        /// stops with a toast saying the rectification measures cannot be empty. With photos, the
        /// uploads run first and SubDatas is reached from the upload callback; without photos,
        /// SubDatas runs directly.
        /// </summary>
        public void SaveHandle(object param)
        {
            if (pageModel.HandleFlag)
            {
                if (String.IsNullOrEmpty(pageModel.Treatment))
                {
                    AppNatureProxy.GetInstance().ToastShow("整改措施不能为空", false); return;
                }
                if (pageModel.PhotoList.Count() > 0)
                {
                    SubmitAttachs();
                }
                else
                {
                    SubDatas();
                }
            }
            else
            {
                Pop(true);
            }
        }

        private void SubmitAttachs()
        {
            // Counters are reset first because the callback compares them with the expected total;
            // values left from an earlier save would end the batch at the wrong count.
            this.attachUploadSuccess = 0;
            attachUploadError = 0;
            attachCount = 0;
            this.attachHttpRequestCount = pageModel.PhotoList.Count;
            if (this.attachHttpRequestCount == 0)
            {
                return;
            }
            string title = "附件上传中：0／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(title, 200, 100);
            foreach (string filePath in pageModel.PhotoList)
            {
                AttachmentUploadRequest request = new AttachmentUploadRequest();
                request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                string guid = Guid.NewGuid().ToString("N");
                request.Id = guid;
                // The file name without extension is the attachment id; SubDatas rebuilds the same
                // names, so both steps must strip names the same way.
                string fileName = Path.GetFileNameWithoutExtension(filePath);
                request.AttachId = fileName;
                request.AttachType = "0";
                request.AttachSource = Com.Caltadex.App.Utils.DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(filePath);
                request.PointId = pageModel.Id;
                // The loop does not wait for any upload; each completion is counted in
                // UploadAttachHandle.
                AttachmentHttp.GetInStance().AttachmentUpload(request, UploadAttachHandle);
            }
        }

        private void UploadAttachHandle(string id, Exception ex)
        {
            // Counts every completed upload, successful or not, so the batch ends when attachCount
            // reaches the expected total.
            this.attachCount++;
            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                this.attachUploadSuccess++;
            }
            // Shows successes over the total, so after a failure the numerator stays below the
            // total: with 3 photos and one failing, the last title reads 2／3.
            string title = "附件上传中：" + attachUploadSuccess + "／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(title, 200, 100);
            if (this.attachHttpRequestCount == attachCount)
            {
                // Any single failure abandons the whole submission: the modal closes and an alert
                // says submission failed and to try later; the treatment is not sent.
                if (this.attachUploadError > 0)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据提交失败，请稍后重试",
                                            false));
                    return;
                }
                SubDatas();
            }
        }

        private void SubDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            ViolationHandlingDetailsRequest request = new ViolationHandlingDetailsRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.Id = pageModel.Id;
            string fileIds = string.Empty;
            request.Treatment = pageModel.Treatment;
            // Joins the file names without extension with commas: ["/a/p1.jpg", "/b/p2.png"] gives
            // "p1,p2", and an empty list leaves an empty string.
            foreach (var item in pageModel.PhotoList)
            {
                string fileName = Path.GetFileNameWithoutExtension(item);
                if (string.IsNullOrEmpty(fileIds))
                {
                    fileIds = fileName;
                }
                else
                {
                    fileIds = fileIds + "," + fileName;
                }
            }
            request.TreatmentPictureImgId = fileIds;
            // The treatment text and photo ids are sent together; the answer arrives in
            // SaveProcessRecordBack, which also closes the loading modal.
            SupervisionWorkHttp.GetInstance().ProcessReportAntiViolation(request, SaveProcessRecordBack);
        }
        private void SaveProcessRecordBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                // GetFriendlyTips turns the exception into the text shown; returning keeps the
                // page open so the user can save again.
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
                return;
            }
            AppNatureProxy.GetInstance().ToastShow("提交成功", false);
            Pop(true);
        }

        /// <summary>
        /// Expected number of upload callbacks, set from PhotoList.Count before any upload starts;
        /// attachCount equals successes plus errors after each callback.
        /// </summary>
        private int attachHttpRequestCount;
        private int attachUploadSuccess = 0;
        private int attachUploadError = 0;
        private int attachCount = 0;

        #endregion
        #region UI控制器事件
        public SafeCommand GetPicFromNetworkCommand
        {
            get { return new SafeCommand(GetPicFromNetworkCommandHandler, true); }
        }

        /// <summary>
        /// 当需要图片附件从网络加载时的处理
        /// </summary>
        private void GetPicFromNetworkCommandHandler(object para)
        {
            // The command parameter must be a GetPicFromNetworkPara; any other type makes this
            // explicit cast throw InvalidCastException.
            GetPicFromNetworkPara getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            string imagefilePath = getPicFromNewworkPara.FilePath;
            // The attachment is found by the local file name without extension, the id SubmitAttachs
            // uploaded it with (UPLOAD_ATTACH), and kept under that file name.
            var request = new DownloadAttachRequst()
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Id = Path.GetFileNameWithoutExtension(imagefilePath)
            };
            // The last argument keeps the extension, so the download is saved under the same file
            // name as imagefilePath.
            AttachmentHttp.GetInStance().DownloadAttachInLocal(request, (responseData, ex) =>
            {
                // Reports only success or failure; responseData is ignored, and the page callback
                // gets the original path back.
                getPicFromNewworkPara.DelegateCallBackFromNetwork(imagefilePath, ex == null);
            }, Path.GetFileName(imagefilePath));
        }
        #endregion
    }


    /// <summary>
    /// Bindable state for the page; every setter raises PropertyChanged even when the new value
    /// equals the old one.
    /// </summary>
    public class ViolationHandlingDetailsPageModel : INotifyPropertyChanged
    {
        #region INotifyPropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;

        public void OnPropertyChanged(string propertyName)
        {
            // Copying the handler to a local before the null check keeps a subscriber removed on
            // another thread from causing a null call between check and invoke.
            PropertyChangedEventHandler handler = this.PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(propertyName));

            }
        }
        #endregion

        private string _id;
        private bool _handleFlag;
        private string _name;
        private string _workOrderNo;
        private string _violationTime;
        /// <summary>
        /// Status and Treatment start empty and PhotoList starts as an empty list, while Id, Name
        /// and the other strings start null.
        /// </summary>
        private string _status = string.Empty;
        private string _treatment = string.Empty;
        private List<string> _photoList = new List<string>();
        private string _violation;
        public string Id
        {
            get { return _id; }
            set
            {
                _id = value;
                OnPropertyChanged("Id");
            }
        }
        public bool HandleFlag
        {
            get { return _handleFlag; }
            set
            {
                _handleFlag = value;
                OnPropertyChanged("HandleFlag");
            }
        }
        public string Name
        {
            get { return _name; }
            set
            {
                _name = value;
                OnPropertyChanged("Name");
            }
        }
        public string WorkOrderNo
        {
            get { return _workOrderNo; }
            set
            {
                _workOrderNo = value;
                OnPropertyChanged("WorkOrderNo");
            }
        }
        public string ViolationTime
        {
            get { return _violationTime; }
            set
            {
                _violationTime = value;
                OnPropertyChanged("ViolationTime");
            }
        }
        public string Status
        {
            get { return _status; }
            set
            {
                _status = value;
                OnPropertyChanged("Status");
            }
        }
        public string Treatment
        {
            get { return _treatment; }
            set
            {
                _treatment = value;
                OnPropertyChanged("Treatment");
            }
        }
        /// <summary>
        /// Only replacing the list raises PropertyChanged; adding or removing items in the existing
        /// List&lt;string&gt; does not notify bindings.
        /// </summary>
        public List<string> PhotoList
        {
            get { return _photoList; }
            set
            {
                _photoList = value;
                OnPropertyChanged("PhotoList");
            }
        }
        public string Violation
        {
            get { return _violation; }
            set
            {
                _violation = value;
                OnPropertyChanged("Violation");
            }
        }
    }
}
