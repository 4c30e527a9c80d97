/*
 * Runs a paged staff qualification search driven by FilterText. Each filter change marks a new
 * search, resets to page 1, bumps searchVersion and requests data; DownRefreshItems asks for the
 * next page. The callback drops replies whose captured version no longer matches. Otherwise it
 * clears the list on the first reply of a new search and appends each returned item, and on
 * failure it steps the page back.
 */
using System;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Xamarin.Forms;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 人员资质查询列表ViewModel
    /// </summary>
    public class StaffQueryListViewModel : BaseProjectViewModel
    {
        public StaffQueryListPageModel pageModel { get; set; }
        /// <summary>
        /// The setter starts a new search on every assignment, even when the value is unchanged.
        /// </summary>
        public string FilterText
        {
            get { return filterText; }
            set
            {
                filterText = value;
                OnPropertyChanged("FilterText");
                OnFilterChanged();
            }
        }

        public StaffQueryListViewModel()
        {
            // The constructor sets the backing field directly, so no request is sent during
            // construction.
            pageModel = new StaffQueryListPageModel();
            IsSearch = false;
            filterText = string.Empty;

            pageIndex = 1;
        }

        private int pageIndex { get; set; }
        /// <summary>
        /// 获取人员资质查询数据
        /// </summary>
        public void GetDatas()
        {
            // An empty filter sends nothing. IsSearch stays true, so the list is cleared only when
            // the next reply arrives.
            if (FilterText == "")
            {
                return;

            }
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            StaffQueryListRequest argObj = new StaffQueryListRequest();
            argObj.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            argObj.PageIndex = pageIndex.ToString();
            argObj.PageSearchKey = FilterText;
            argObj.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // The version is captured per request. Changing the filter while a request is pending
            // makes its reply stale; e.g. capture 3, then a change makes searchVersion 4, and that
            // reply is dropped.
            int version = searchVersion;
            StaffQueryHttp.GetInStance().GetStaffQueryList(argObj, (responseData, ex) =>
            {
                // Replies for an older filter are dropped so they do not mix into the list.
                if (version != searchVersion)
                {
                    // Every request pushed a modal, so even a dropped reply pops one.
                    CrossModalViewFactory.Current.PopCustomModal();
                    return;
                }
                GetDatasBack(responseData, ex);
            });
        }

        private void GetDatasBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // Clearing happens before the error check, so a failed first page of a new search
            // still empties the old results.
            if (IsSearch)
            {
                pageModel.staffQueryDetailList.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                string messageStr = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                // Only a next-page request runs past page 1, and a failed one is asked for again.
                if (pageIndex > 1)
                {
                    pageIndex--;
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(messageStr);

                });
                return;
            }
            // Each item is deserialized, and then its id, name, sex, age, identity and company are
            // copied again from their JSON keys as strings.
            foreach (var item in responseData["data"])
            {
                StaffQueryDetail tmp = new StaffQueryDetail();
                tmp = item.ToObject<StaffQueryDetail>();
                tmp.Id = item["id"].ToString();
                tmp.PersonName = item["personName"].ToString();
                tmp.PersonSex = item["personSex"].ToString();
                tmp.PersonAge = item["personAge"].ToString();
                tmp.PersonIdentify = item["personIdentify"].ToString();
                tmp.PersonCompany = item["personCompany"].ToString();
                pageModel.staffQueryDetailList.Add(tmp);
            }
        }

        #region ViewCommand
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(FinishHandle));
            }
        }

        public SafeCommand ScanCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ScanHandle));
            }
        }

        private void ScanHandle(object para)
        {
            StaffQueryScanPage finishPage = BeanFactory.Instance().GetBean<StaffQueryScanPage>(typeof(StaffQueryScanPage));
            Push(finishPage);
        }
        
        /// <summary>
        /// IsSearch, the page and the version are all set before GetDatas, so its callback sees the
        /// new search state.
        /// </summary>
        private void OnFilterChanged()
        {
            IsSearch = true;
            pageIndex = 1;
            searchVersion++;
            GetDatas();
        }

        /// <summary>
        /// Incremented once per filter change; requests compare against it to detect stale replies.
        /// </summary>
        private int searchVersion;
        public bool IsSearch;
        private string filterText = "";
        #endregion  
        /// <summary>
        /// The page number goes up even if the request is then skipped; a failed request takes it
        /// back down, so a retry asks for the same page.
        /// </summary>
        internal void DownRefreshItems()
        {
            pageIndex++;
            GetDatas();
        }
    }
}
