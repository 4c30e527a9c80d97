using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The leader's and safety officer's names and, downloaded when asked, their face photos: the files of a daily plan's
    /// match, the leader's first and the safety officer's second (as the match sends them).
    /// </summary>
    public class PlanQueryMatchViewModel : BaseViewModels
    {
        private readonly List<AttachmentInfoForConstruct> attachments;

        private string leaderPhoto;
        private string safetyPhoto;

        public string SafetyName { get; }

        public string PrincipalName { get; }

        public string LeaderPhoto
        {
            get { return leaderPhoto; }
            set { leaderPhoto = value; OnPropertyChanged(); }
        }

        public string SafetyPhoto
        {
            get { return safetyPhoto; }
            set { safetyPhoto = value; OnPropertyChanged(); }
        }

        public PlanQueryMatchViewModel(string safetyName, string principalName, List<AttachmentInfoForConstruct> attachments)
        {
            SafetyName = safetyName;
            PrincipalName = principalName;
            this.attachments = attachments ?? new List<AttachmentInfoForConstruct>();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public void DownLoadLeader()
        {
            DownLoad(attachments.ElementAtOrDefault(0), path => LeaderPhoto = path);
        }

        public void DownLoadSafety()
        {
            DownLoad(attachments.ElementAtOrDefault(1), path => SafetyPhoto = path);
        }

        private void DownLoad(AttachmentInfoForConstruct attachment, Action<string> show)
        {
            if (attachment == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无人脸照片", false));
                return;
            }
            string path = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), attachment.AttachId + ".jpg");
            var request = new DownloadAttachRequst
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Id = attachment.Id
            };
            AttachmentHttp.GetInStance().DownloadAttachInLocal(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                    return;
                }
                show(path);
            }, attachment.AttachId + ".jpg");
        }
    }
}
