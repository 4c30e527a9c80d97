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
    /// 临时工ViewModel: the temporary workers (QUERY_TEMP_PERSON) that the search text finds, ten a
    /// page; 新增 opens the form of a new one.
    /// </summary>
    public class TemporarySssistanceListViewModel : BaseViewModels
    {
        public ListPageModel<AddTemporaryPersonnelPageModel> pageModel { get; } = new ListPageModel<AddTemporaryPersonnelPageModel>();

        public int pageIndex { get; set; } = 1;

        public string SearchKey { get; set; }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand SearchCommand => new SafeCommand(SearchHandle, true);

        public SafeCommand AddCommand => new SafeCommand(AddHandle, true);

        public TemporarySssistanceListViewModel()
        {
            InitDatas();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            InitDatas();
        }

        private void SearchHandle(object para)
        {
            pageIndex = 1;
            InitDatas();
        }

        private void AddHandle(object para)
        {
            AddTemporaryPersonnelPage page = BeanFactory.Instance().GetBean<AddTemporaryPersonnelPage>(typeof(AddTemporaryPersonnelPage));
            page.isEnable = true;
            page.addTemporary = new AddTemporaryPersonnelPageModel();
            Push(page, true);
        }

        /// <summary>
        /// Fetches the page that pageIndex names; the first page takes the place of the rows shown.
        /// </summary>
        public void InitDatas()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ListRequestModel request = new ListRequestModel();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = SearchKey;
            SupervisionWorkHttp.GetInstance().GetQueryTempPerson(request, InitDatasBack);
        }

        private void InitDatasBack(JObject responseData, Exception ex)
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
                pageModel.details.Add(item.ToObject<AddTemporaryPersonnelPageModel>());
            }
        }
    }
}
