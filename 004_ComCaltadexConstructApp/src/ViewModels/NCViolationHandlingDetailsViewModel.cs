using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 乡村自发施工违章整改ViewModel: a rural self-built site's violation, as ViolationHandlingDetailsViewModel
    /// shows it; while it may be handled (HandleFlag), the rectification (measures and photos taken
    /// here, the photos uploaded first) goes to NC_SITE_PATROL_MANAGE_RECTIFICATION.
    /// </summary>
    public class NCViolationHandlingDetailsViewModel : ViolationHandlingDetailsViewModel
    {
        /// <summary>
        /// The rectification photos (a new one from the camera while HandleFlag).
        /// </summary>
        public PhotoUtils photoUtils { get; }

        private int uploadCount;
        private int uploadError;

        public new SafeCommand SaveCommand => new SafeCommand(SaveHandle, true);

        public NCViolationHandlingDetailsViewModel(ViolationHandlingDetailsPageModel detailsPageModel) : base(detailsPageModel)
        {
            photoUtils = new PhotoUtils(pageModel.Id, new List<string>(pageModel.PhotoList), pageModel.HandleFlag);
            photoUtils.DisplayPhotoByDynamic();
            DownloadPhotos(0);
        }

        /// <summary>
        /// Downloads the first photo from index on that is not on the device, and the next once it came (the
        /// downloads share one client); the row shows each as it comes.
        /// </summary>
        private void DownloadPhotos(int index)
        {
            string path = photoUtils.Photos.Skip(index).FirstOrDefault(p => !File.Exists(p));
            if (path == null)
            {
                return;
            }
            GetPicFromNetworkCommand.Execute(new GetPicFromNetworkPara
            {
                FilePath = path,
                DelegateCallBackFromNetwork = (file, ok) => Device.BeginInvokeOnMainThread(() =>
                {
                    photoUtils.DisplayPhotoByDynamic();
                    DownloadPhotos(photoUtils.Photos.IndexOf(file) + 1);
                })
            });
        }

        private new void SaveHandle(object param)
        {
            if (!pageModel.HandleFlag)
            {
                Pop(true);
                return;
            }
            if (string.IsNullOrEmpty(pageModel.Treatment))
            {
                AppNatureProxy.GetInstance().ToastShow("整改措施不能为空", false);
                return;
            }
            pageModel.PhotoList = photoUtils.Photos.ToList();
            uploadCount = uploadError = 0;
            if (pageModel.PhotoList.Count == 0)
            {
                SubDatas();
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("附件上传中：0／" + pageModel.PhotoList.Count, 200, 100);
            foreach (string filePath in pageModel.PhotoList)
            {
                AttachmentUploadRequest request = new AttachmentUploadRequest();
                request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                request.Id = Guid.NewGuid().ToString("N");
                request.AttachId = Path.GetFileNameWithoutExtension(filePath);
                request.AttachType = "0";
                request.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(filePath);
                request.PointId = pageModel.Id;
                AttachmentHttp.GetInStance().AttachmentUpload(request, UploadAttachHandle);
            }
        }

        /// <summary>
        /// Counts the uploads' answers; after the last, the rectification goes out if none failed.
        /// </summary>
        private void UploadAttachHandle(string id, Exception ex)
        {
            uploadCount++;
            if (ex != null)
            {
                uploadError++;
            }
            if (uploadCount < pageModel.PhotoList.Count)
            {
                return;
            }
            CrossModalViewFactory.Current.PopCustomModal();
            if (uploadError > 0)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据提交失败，请稍后重试"));
                return;
            }
            SubDatas();
        }

        private void SubDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            NCViolationHandlingDetailsRequest request = new NCViolationHandlingDetailsRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.Id = pageModel.Id;
            request.Treatment = pageModel.Treatment;
            request.TreatmentPictureImgId = string.Join(",", pageModel.PhotoList.Select(Path.GetFileNameWithoutExtension));
            NCSupervisionWorkHttp.GetInstance().NCSitePatrolManageRectification(request, SubDatasBack);
        }

        private void SubDatasBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex)));
                return;
            }
            AppNatureProxy.GetInstance().ToastShow("提交成功", false);
            Pop(true);
        }
    }
}
