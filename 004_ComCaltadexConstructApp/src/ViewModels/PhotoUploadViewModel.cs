using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Plugin.Media;
using Plugin.Media.Abstractions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The PMS files of a project, by file type (ProjectHttp.GetPMSProjectDetailList): a photo taken
    /// is uploaded to its type (AttachmentHttp.PostProjectFile), a file deleted (DelPMSProjectFile)
    /// or downloaded to the device (PmsDownload); the list shown is the one the server answers with.
    /// </summary>
    public class PhotoUploadViewModel : BaseViewModels
    {
        public PackProjectListPageModel packProjectModel { get; }

        /// <summary>
        /// The file types, each with its files (the file's path on the device to its id).
        /// </summary>
        public ObservableCollection<PhotoUploadDetail> details { get; } = new ObservableCollection<PhotoUploadDetail>();

        public PhotoUploadViewModel(PackProjectListPageModel packProjectModel)
        {
            this.packProjectModel = packProjectModel;
            Load();
        }

        private void Load()
        {
            var request = new GetPMSProjectDetailListRequestModel { Token = Token, UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(), ProjectId = packProjectModel?.ItemId };
            ProjectHttp.GetInStance().GetPMSProjectDetailList(request, ShowDetails);
        }

        private static string Token => SharedPreferencesProxy.GetInstance().GetFunc("Token");

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        private void ShowDetails(Dictionary<string, List<PhotoUploadDetail>> dic, Exception ex)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                    return;
                }
                details.Clear();
                foreach (var detail in dic.SelectMany(d => d.Value))
                {
                    details.Add(detail);
                }
            });
        }

        /// <summary>
        /// Takes a photo and uploads it as a file of that type.
        /// </summary>
        public async Task Upload(PhotoUploadDetail fileType)
        {
            if (!CrossMedia.Current.IsCameraAvailable)
            {
                return;
            }
            var photo = await CrossMedia.Current.TakePhotoAsync(new StoreCameraMediaOptions { DefaultCamera = CameraDevice.Rear });
            if (photo == null)
            {
                return;
            }
            var request = new PostProjectFileRequest
            {
                Token = Token,
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                ProjectId = packProjectModel.ItemId,
                FileTypeId = fileType.filetypeId,
                FileName = Path.GetFileName(photo.Path),
                FileSource = File.ReadAllBytes(photo.Path),
            };
            AttachmentHttp.GetInStance().PostProjectFile(request, ShowDetails);
        }

        /// <summary>
        /// Deletes the file (its path on the device and its id) on the server.
        /// </summary>
        public void Delete(KeyValuePair<string, string> file)
        {
            var request = new DelPMSProjectFileRequest { Token = Token, UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(), ProjectId = packProjectModel.ItemId, FileId = file.Value };
            AttachmentHttp.GetInStance().DelPMSProjectFile(request, ShowDetails);
        }

        /// <summary>
        /// Downloads the file to its path on the device, and shows the list again.
        /// </summary>
        public void Download(KeyValuePair<string, string> file)
        {
            var request = new PmsDownloadRequestModel { Token = Token, UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(), FileId = file.Value };
            AttachmentHttp.GetInStance().PmsDownload(request, Path.GetFileName(file.Key), ex =>
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(ex == null ? "下载成功" : UtilsForViewModelsBase.GetFriendlyTips(ex), false));
                Load();
            });
        }
    }
}
