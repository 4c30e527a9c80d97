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
    /// 临时工ViewModel: the temporary workers (QUERY_TEMP_PERSON) that the search text finds, ten a
    /// page; 新增 opens the form of a new one.
    /// </summary>
    public class TemporarySssistanceListViewModel : ListPageViewModel<AddTemporaryPersonnelPageModel>
    {
        public string SearchKey { get; set; }

        public SafeCommand SearchCommand => new SafeCommand(para => OnFilterChanged(), true);

        public SafeCommand AddCommand => new SafeCommand(AddHandle, true);

        public TemporarySssistanceListViewModel()
        {
            InitDatas();
        }

        private void AddHandle(object para)
        {
            AddTemporaryPersonnelPage page = BeanFactory.Instance().GetBean<AddTemporaryPersonnelPage>(typeof(AddTemporaryPersonnelPage));
            page.isEnable = true;
            page.addTemporary = new AddTemporaryPersonnelPageModel();
            Push(page, true);
        }

        public void InitDatas() => Load();

        protected override void Ask(Action<JObject, Exception> reply)
        {
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = SearchKey;
            SupervisionWorkHttp.GetInstance().GetQueryTempPerson(request, reply.Invoke);
        }
    }
}
