using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A daily plan's step as the daily control sees it: its title, state and the photos the server holds for it,
    /// downloaded one after the other (files already on the device are shown at once).
    /// </summary>
    public class ConstructionControlViewModel : BaseViewModels
    {
        public ConstructionManagePageModel pageModel { get; set; }

        public ConstructionManageDetail detail { get; set; }

        private readonly Queue<AttachmentInfoForConstruct> downloads;

        public ConstructionControlViewModel(ConstructionManageDetail detail, string workId, bool isFinished, string proName)
        {
            this.detail = detail;
            pageModel = new ConstructionManagePageModel
            {
                TitleName = "第" + detail.Step + "步：" + detail.ConstructionName,
                IsEnable = !isFinished
            };
            downloads = new Queue<AttachmentInfoForConstruct>(detail.Attachments ?? new List<AttachmentInfoForConstruct>());
            DownloadNext();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        private static string PathOf(AttachmentInfoForConstruct attachment)
        {
            return Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), attachment.AttachId + ".jpg");
        }

        private void DownloadNext()
        {
            while (downloads.Count > 0 && File.Exists(PathOf(downloads.Peek())))
            {
                Show(downloads.Dequeue());
            }
            if (downloads.Count == 0)
            {
                return;
            }
            AttachmentInfoForConstruct attachment = downloads.Peek();
            var request = new DownloadAttachRequst
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Id = attachment.Id
            };
            AttachmentHttp.GetInStance().DownloadAttachInLocal(request, DownloadBack, attachment.AttachId + ".jpg");
        }

        private void DownloadBack(JObject responseData, Exception ex)
        {
            AttachmentInfoForConstruct attachment = downloads.Dequeue();
            if (ex != null)
            {
                AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
            }
            else
            {
                Show(attachment);
            }
            DownloadNext();
        }

        private void Show(AttachmentInfoForConstruct attachment)
        {
            pageModel.PhotoListConstruction = pageModel.PhotoListConstruction.Append(PathOf(attachment)).ToList();
        }
    }
}
