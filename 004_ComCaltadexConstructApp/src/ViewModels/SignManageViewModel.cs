using System;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 签到管理ViewModel: the people of one duty sign list; a person opens the sign page, and 上传
    /// hands the sheet in (DUTY_UPLOAD) once everyone has signed.
    /// </summary>
    public class SignManageViewModel : BaseViewModels
    {
        public SignWorkDetail Work { get; }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand UploadCommand => new SafeCommand(UploadHandle, true);

        public SignManageViewModel(SignWorkDetail signWorkDetail)
        {
            Work = signWorkDetail;
        }

        public void PushDetail(PersonnelSignDetail detail)
        {
            if (detail == null)
            {
                return;
            }
            PersonnelSignPage page = BeanFactory.Instance().GetBean<PersonnelSignPage>(typeof(PersonnelSignPage));
            page.personnelSignDetail = detail;
            Push(page);
        }

        /// <summary>
        /// The sign state of a person who has just signed, on the person's row.
        /// </summary>
        public void ReSetState(PersonnelSignDetail personnelSignDetail)
        {
            var row = Work.ArrivalDetailModels.FirstOrDefault(p => p.Id == personnelSignDetail.Id);
            if (row != null)
            {
                row.SignState = personnelSignDetail.SignState;
                row.SignTime = personnelSignDetail.SignTime;
            }
        }

        private void UploadHandle(object para)
        {
            CrossModalViewFactory.Current.PushCustomModal("上传中...", 160, 100);
            DutyUpLoadRequest request = new DutyUpLoadRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = Work.Id;
            SignWorkListHttp.GetInStance().DutyUpLoad(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                Work.Status = responseData["data"]?["status"]?.ToString();
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("上传成功"));
                Pop();
            });
        }
    }
}
