using System;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 值班签到ViewModel: today's duty sign lists with their people, ten a page, searched by the
    /// search box. What the server hands over is kept on the device; without an answer the kept
    /// lists are shown.
    /// </summary>
    public class SignWorkListViewModel : BaseProjectViewModel
    {
        private readonly ISignWorkListBLL signWorkListBLL = SignWorkListBLL.GetInstance();

        public ObservableCollection<SignWorkDetail> Details { get; } = new ObservableCollection<SignWorkDetail>();

        public int pageIndex = 1;

        /// <summary>
        /// False once a page came back short.
        /// </summary>
        public bool hasMore = true;

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SignWorkListViewModel()
        {
            DownRefreshItems();
        }

        public void OnFilterChanged()
        {
            pageIndex = 1;
            DownRefreshItems();
        }

        /// <summary>
        /// Fetches the page that pageIndex names.
        /// </summary>
        public void DownRefreshItems()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            SignWorkListRequest request = new SignWorkListRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.PageSearchKey = FilterText;
            SignWorkListHttp.GetInStance().GetSignWorkList(request, GetSignWorkListBack);
        }

        private void GetSignWorkListBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (pageIndex == 1)
            {
                Details.Clear();
            }
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                hasMore = false;
                if (pageIndex == 1)
                {
                    foreach (var kept in (signWorkListBLL.GetSignWorkListDatas() ?? new ObservableCollection<SignWorkDetail>()).Where(w => (w.WorkName ?? "").Contains(FilterText)).ToList())
                    {
                        Details.Add(kept);
                    }
                }
                return;
            }
            var page = new ObservableCollection<SignWorkDetail>(responseData["data"].Select(item => item.ToObject<SignWorkDetail>()));
            foreach (var work in page)
            {
                foreach (var person in work.ArrivalDetailModels)
                {
                    person.DgdwId = work.Id;
                }
                Details.Add(work);
            }
            hasMore = page.Count == 10;
            signWorkListBLL.SaveSignWorkListDatas(page);
        }

        public void PushDetail(SignWorkDetail detail)
        {
            SignManagePage page = BeanFactory.Instance().GetBean<SignManagePage>(typeof(SignManagePage));
            page.signWorkDetail = detail;
            Push(page);
        }
    }
}
