using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 队长队员管理ViewModel: a team's leader and members, ten a page, searched by the search box;
    /// a member is deleted where the team allows it (ifCanDeleteWorkerE "1"), and 新增 adds one.
    /// </summary>
    public class TeamPersonManageListViewModel : ListPageViewModel<PersonInfoDetail>
    {
        private readonly string teamId;
        private readonly bool canDelete;

        public SafeCommand AddCommand => new SafeCommand(AddHandle, true);

        public TeamPersonManageListViewModel(string teamId, string ifCanDeleteWorkerE)
        {
            this.teamId = teamId;
            canDelete = ifCanDeleteWorkerE == "1";
            Load();
        }

        private void AddHandle(object para)
        {
            PersonnelInformationPage page = BeanFactory.Instance().GetBean<PersonnelInformationPage>(typeof(PersonnelInformationPage));
            page.teamId = teamId;
            page.personInfoDetail = new PersonInfoDetail();
            page.isAdd = true;
            Push(page);
        }

        /// <summary>
        /// Deletes the member on the server, then drops its row.
        /// </summary>
        public void DeleteItem(PersonInfoDetail detail)
        {
            CrossModalViewFactory.Current.PushCustomModal("删除中...", 160, 100);
            TeamPersonHandleRequest request = new TeamPersonHandleRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.Id = detail.Id;
            PersonManageHttp.GetInStance().DeleteTeamPerson(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                pageModel.details.Remove(detail);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("删除成功"));
            });
        }

        protected override void Ask(Action<JObject, Exception> reply)
        {
            TeamPersonManageRequest request = new TeamPersonManageRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.TeamId = teamId;
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            PersonManageHttp.GetInStance().GetTeamPersonList(request, reply.Invoke);
        }

        protected override void Show(PersonInfoDetail row)
        {
            row.IsShowDeleteImage = canDelete;
        }
    }
}
