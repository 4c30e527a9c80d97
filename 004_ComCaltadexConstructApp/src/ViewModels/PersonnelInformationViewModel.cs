using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 人员信息ViewModel: a team member's form. An existing member is read from the server
    /// (GET_PERSONDETAIL) and saved as an update; a new one is saved into the team. Name and
    /// id card number are required.
    /// </summary>
    public class PersonnelInformationViewModel : BaseViewModels
    {
        private readonly string teamId;
        private readonly bool isAdd;
        private PersonInfoDetail person;

        public PersonInfoDetail Person
        {
            get { return person; }
            set { person = value; OnPropertyChanged(); }
        }

        public string Title => isAdd ? "新增人员" : "人员信息";

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SaveCommand => new SafeCommand(SaveHandle, true);

        public PersonnelInformationViewModel(string teamId, PersonInfoDetail personInfoDetail, bool isAdd)
        {
            this.teamId = teamId;
            this.isAdd = isAdd;
            person = personInfoDetail ?? new PersonInfoDetail();
            if (!isAdd)
            {
                GetPersonDetail();
            }
        }

        private void GetPersonDetail()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            TeamPersonHandleRequest request = new TeamPersonHandleRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = person.Id;
            PersonManageHttp.GetInStance().GetPersonDetail(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                Person = responseData["data"].ToObject<PersonInfoDetail>();
            });
        }

        private void SaveHandle(object para)
        {
            if (string.IsNullOrWhiteSpace(person.Name))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("姓名不能为空"));
                return;
            }
            if (string.IsNullOrWhiteSpace(person.IdCard))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("身份证号不能为空"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("保存中...", 160, 100);
            SaveConstructionPersonnelRequest request = new SaveConstructionPersonnelRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = person.Id;
            request.TeamId = teamId;
            request.Name = person.Name;
            request.Phone = person.Phone;
            request.IdCard = person.IdCard;
            request.Gender = person.Gender;
            request.Age = person.Age;
            request.Post = person.Post;
            if (isAdd)
            {
                PersonManageHttp.GetInStance().SaveTeamPerson(request, SaveBack);
            }
            else
            {
                PersonManageHttp.GetInStance().UpdateTeamPerson(request, SaveBack);
            }
        }

        private void SaveBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                return;
            }
            AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存成功"));
            Pop();
        }
    }
}
