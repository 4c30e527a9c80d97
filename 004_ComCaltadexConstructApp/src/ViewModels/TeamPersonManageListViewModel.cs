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
    public class TeamPersonManageListViewModel : BaseProjectViewModel
    {
        public ListPageModel<PersonInfoDetail> pageModel { get; } = new ListPageModel<PersonInfoDetail>();

        private readonly string teamId;
        private readonly bool canDelete;
        private int pageIndex = 1;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand AddCommand => new SafeCommand(AddHandle, true);

        public TeamPersonManageListViewModel(string teamId, string ifCanDeleteWorkerE)
        {
            this.teamId = teamId;
            canDelete = ifCanDeleteWorkerE == "1";
            GetDatas();
        }

        public void OnFilterChanged()
        {
            pageIndex = 1;
            GetDatas();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            GetDatas();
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

        private void GetDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            TeamPersonManageRequest request = new TeamPersonManageRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.TeamId = teamId;
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            PersonManageHttp.GetInStance().GetTeamPersonList(request, GetDatasBack);
        }

        private void GetDatasBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                return;
            }
            if (pageIndex == 1)
            {
                pageModel.details.Clear();
            }
            foreach (var item in responseData["data"])
            {
                PersonInfoDetail person = item.ToObject<PersonInfoDetail>();
                person.IsShowDeleteImage = canDelete;
                pageModel.details.Add(person);
            }
        }
    }
}
