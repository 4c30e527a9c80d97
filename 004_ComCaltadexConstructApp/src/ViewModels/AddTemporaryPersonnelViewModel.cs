using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 新增临时工ViewModel: a temporary worker's form, shown as it is (isEnable false) or filled in
    /// and saved (ADD_TEMPORARY_PERSON); name and id card number are required.
    /// </summary>
    public class AddTemporaryPersonnelViewModel : BaseViewModels
    {
        public AddTemporaryPersonnelPageModel pageModel { get; }

        public bool isEnable { get; }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SaveCommand => new SafeCommand(SaveHandle, true);

        public AddTemporaryPersonnelViewModel(AddTemporaryPersonnelPageModel addTemporary, bool isEnable)
        {
            pageModel = addTemporary ?? new AddTemporaryPersonnelPageModel();
            this.isEnable = isEnable;
        }

        private void SaveHandle(object para)
        {
            if (string.IsNullOrWhiteSpace(pageModel.Name))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("姓名不能为空"));
                return;
            }
            if (string.IsNullOrWhiteSpace(pageModel.IdCard))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("身份证号不能为空"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("保存中...", 160, 100);
            NewTemporaryStaff request = new NewTemporaryStaff();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Name = pageModel.Name;
            request.Sex = pageModel.Sex;
            request.Phone = pageModel.Phone;
            request.IdCard = pageModel.IdCard;
            request.Company = pageModel.Company;
            SupervisionWorkHttp.GetInstance().SubNewTemporaryStaff(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存成功"));
                Pop();
            });
        }
    }
}
