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
    /// 施工队列表ViewModel: the construction teams, ten a page, searched by the search box.
    /// </summary>
    public class ConstructionTeamListViewModel : BaseProjectViewModel
    {
        public ListPageModel<ConstructionTeamDetail> pageModel { get; } = new ListPageModel<ConstructionTeamDetail>();

        private int pageIndex = 1;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public ConstructionTeamListViewModel()
        {
            GetDatas();
        }

        /// <summary>
        /// A new search: the first page again, in place of the rows shown.
        /// </summary>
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

        private void GetDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ConstructionTeamListRequest request = new ConstructionTeamListRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            PersonManageHttp.GetInStance().GetConstructionTeamList(request, GetDatasBack);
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
                pageModel.details.Add(item.ToObject<ConstructionTeamDetail>());
            }
        }
    }
}
