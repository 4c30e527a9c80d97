using System;
using System.IO;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The face match of a work order's leader and safety officer (人员匹配, step "0" of the order). A tapped face row
    /// takes the person's face with the liveness view (LivenessPage); the face photo is kept with the order (under its id
    /// and "0", the person's id as its kind, ImageType "0" for the leader and "1" for the safety officer) to be checked
    /// online and uploaded from the work-order list, and the states go back to the order's steps page.
    /// </summary>
    public class ConstructorMatchViewModel : BaseViewModels
    {
        private readonly ConstructorMatchPage page;

        private readonly WorkOrderDetail detail;

        public ConstructorMatchPageModel pageModel { get; set; }

        public ConstructorMatchViewModel(ConstructorMatchPage page, WorkOrderDetail detail, bool isFinished, bool isUp)
        {
            this.page = page;
            this.detail = detail;
            pageModel = new ConstructorMatchPageModel
            {
                Leader = new PersonInfoDetail { Id = detail.PrincipalId, Name = detail.PrincipalName, Post = "工作负责人" },
                SafetyOfficer = new PersonInfoDetail { Id = detail.SafetyId, Name = detail.SafetyName, Post = "安全员" },
                IsEnable = !isFinished && !isUp,
                LeaderState = detail.PrincipalState,
                SafetyOfficerState = detail.SafetyState
            };
            pageModel.LeaderPhoto = PhotoOf("0");
            pageModel.SafetyOfficerPhoto = PhotoOf("1");
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Takes the face of the leader or the safety officer, while the match may be changed.
        /// </summary>
        public void FaceMatch(PersonInfoDetail person)
        {
            if (!pageModel.IsEnable)
            {
                return;
            }
            LivenessPage liveness = BeanFactory.Instance().GetBean<LivenessPage>(typeof(LivenessPage));
            liveness.ResultListener = result => FaceResult(person, result);
            page.Push(liveness);
        }

        /// <summary>
        /// The liveness view's result: errorCode 0 with the face's picture (base64), else the reason it gave none.
        /// </summary>
        private void FaceResult(PersonInfoDetail person, string result)
        {
            JObject data = string.IsNullOrEmpty(result) ? null : JObject.Parse(result);
            string image = data?["image"]?.ToString();
            if (data == null || (int)data["errorCode"] != 0 || string.IsNullOrEmpty(image))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(data?["errorMessage"]?.ToString() ?? "未采集到人脸", false));
                return;
            }
            string imageType = person == pageModel.Leader ? "0" : "1";
            string key = detail.Id + "0";
            var dao = AttachmentInfoForConstructoDao.Instance;
            dao.DeleteByIds(dao.GetAttachmentInfoForPointId(new System.Collections.Generic.List<string> { key }).Where(x => x.ImageType == imageType).Select(x => x.Id).ToList());
            var attachment = new AttachmentInfoForConstruct
            {
                Id = Guid.NewGuid().ToString("N"),
                AttachId = Guid.NewGuid().ToString("N"),
                AttachType = "0",
                PointId = key,
                MainId = key,
                PointType = person.Id,
                ImageType = imageType,
                Status = AttachmentStateEnum.待上传
            };
            byte[] bytes = Convert.FromBase64String(image);
            string faceFolder = Directory.CreateDirectory(Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath(), "db", "image")).FullName;
            File.WriteAllBytes(Path.Combine(faceFolder, attachment.Id), bytes);
            File.WriteAllBytes(Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), attachment.AttachId + ".jpg"), bytes);
            dao.InsertOrReplace(attachment);
            if (imageType == "0")
            {
                pageModel.LeaderPhoto = PhotoOf("0");
                pageModel.LeaderState = "待匹配";
            }
            else
            {
                pageModel.SafetyOfficerPhoto = PhotoOf("1");
                pageModel.SafetyOfficerState = "待匹配";
            }
            WorkProjectManagePage orderPage = BeanFactory.Instance().GetBean<WorkProjectManagePage>(typeof(WorkProjectManagePage));
            orderPage.SetWorkOrderConstructorState("待上传", pageModel.LeaderState, pageModel.SafetyOfficerState);
        }

        /// <summary>
        /// The face photo taken of the leader ("0") or the safety officer ("1"), or null.
        /// </summary>
        private string PhotoOf(string imageType)
        {
            var attachment = AttachmentInfoForConstructoDao.Instance.GetAttachmentInfoForPointId(new System.Collections.Generic.List<string> { detail.Id + "0" }).FirstOrDefault(x => x.ImageType == imageType);
            return attachment == null ? null : Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), attachment.AttachId + ".jpg");
        }
    }
}
