using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// A daily plan's people, to be changed: a person is taken off the plan (DELETE_CONSTRUCTIONPERSON), and the team's
    /// people are added through ChoiceTeamPersonListPage.
    /// </summary>
    public class PersonListInDailyControlListViewModel : ConstructionPersonnelListViewModel
    {
        private readonly string id;

        public PersonListInDailyControlListViewModel(string id) : base(string.Empty, id, false)
        {
            this.id = id;
        }

        public SafeCommand AddCommand => new SafeCommand(AddHandle);

        private void AddHandle(object param)
        {
            ChoiceTeamPersonListPage page = BeanFactory.Instance().GetBean<ChoiceTeamPersonListPage>(typeof(ChoiceTeamPersonListPage));
            page.dailyId = id;
            Push(page);
        }

        public void DeleteItem(ConstructionPersonDetail model)
        {
            var request = new HandlePersonInDailyControlRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                id = id,
                modelName = "日管控",
                unitPeopleId = model.Id
            };
            DailyPlanHttp.GetInStance().DeletePerson(request, (JObject responseData, Exception ex) =>
            {
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                    return;
                }
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("删除成功", false));
                Reload();
            });
        }
    }
}
