using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The submit of a line's hidden dangers: the ticked ones are sent as the device keeps them
    /// (SUBMIT_HIDDEN_DANGER) and stamped with the time; then their photos not yet sent go one by one
    /// (UPLOAD_ATTACH), and the page closes once all have gone.
    /// </summary>
    public class SubmitHiddenDangerListViewModel : BaseViewModels
    {
        private readonly IHiddenDangerRecordBLL hiddenDangerRecordBLL = HiddenDangerRecordBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        public HiddenDangerListPageModel pageModel { get; set; }

        public SubmitHiddenDangerListViewModel(string id)
        {
            pageModel = new HiddenDangerListPageModel();
            foreach (var info in hiddenDangerRecordBLL.GetHiddenDangerRecordListForRouteId(id))
            {
                pageModel.details.Add(HiddenDangerListViewModel.ToListDetail(info));
            }
        }

        public void InitCheckedDatas(string classId)
        {
            HiddenDangerRecordListDetail detail = pageModel.details.FirstOrDefault(d => d.Id == classId);
            detail.IsChecked = !detail.IsChecked;
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        public SafeCommand SubmitCommand => new SafeCommand(SubmitHandle, true);

        private void SubmitHandle(object param)
        {
            List<string> ids = pageModel.details.Where(d => d.IsChecked).Select(d => d.Id).ToList();
            if (ids.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要提交的隐患");
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("提交中...", 160, 100);
            var request = new HiddenDangerSubmitRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = GetUserDeviceInfo(),
                HiddenDangers = hiddenDangerRecordBLL.GetDatasByIds(ids)
            };
            HiddenDangerHttp.GetInStance().SumbitHiddenDanger(request, (responseData, ex) => Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(GetFriendlyTips(ex));
                    return;
                }
                string time = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                hiddenDangerRecordBLL.UpdateSubmitTimeByIds(ids, time);
                foreach (var detail in pageModel.details.Where(d => ids.Contains(d.Id)))
                {
                    detail.SubmitTime = time;
                }
                SubmitAttachs(ids.SelectMany(attachmentBLL.GetAttachmentsByPointId).Where(a => a.Status == AttachmentStateEnum.待上传).ToList(), () =>
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功", false));
                    Pop();
                });
            }));
        }

        /// <summary>
        /// Uploads the attachments one by one (a modal counts them), each marked 上传成功 once the server has it; then
        /// runs uploaded, unless some failed, which is said.
        /// </summary>
        internal static void SubmitAttachs(List<AttachmentInfoForConstruct> attachments, Action uploaded)
        {
            int attachCount = 0, attachUploadError = 0;
            if (attachments.Count == 0)
            {
                uploaded();
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("附件上传中：0／" + attachments.Count, 200, 100);
            foreach (var attachment in attachments)
            {
                var request = new AttachmentUploadRequest
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    UserDeviceInfo = GetUserDeviceInfo(),
                    Id = attachment.Id,
                    AttachId = attachment.AttachId,
                    AttachType = attachment.AttachType,
                    PointId = attachment.PointId,
                    ImageType = attachment.ImageType,
                    AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attachment.AttachType), attachment.AttachId + ".jpg"))
                };
                AttachmentHttp.GetInStance().AttachmentUpload(request, (id, e) => Device.BeginInvokeOnMainThread(() =>
                {
                    attachCount++;
                    if (e != null)
                    {
                        attachUploadError++;
                    }
                    else
                    {
                        AttachmentBLL.GetInstance().UpdateAttachmentState(id, AttachmentStateEnum.上传成功);
                    }
                    if (attachCount < attachments.Count)
                    {
                        return;
                    }
                    CrossModalViewFactory.Current.PopCustomModal();
                    if (attachUploadError > 0)
                    {
                        AlertUtils.DisplayAlert(new DisplayToastOptionModel(attachUploadError + "个附件上传失败", false));
                        return;
                    }
                    uploaded();
                }));
            }
        }
    }
}
