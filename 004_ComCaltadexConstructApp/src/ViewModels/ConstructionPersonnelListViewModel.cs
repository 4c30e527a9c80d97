using System;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The people of a week plan (weekId) or of a daily plan (dailyControlId), 18 a page (GET_CONSTRUCTIONPERSON).
    /// </summary>
    public class ConstructionPersonnelListViewModel : BaseViewModels
    {
        public ConstructionPersonnelListPageModel pageModel { get; set; }

        private readonly string weekId;
        private readonly string dailyControlId;
        private readonly bool isWeekPlan;
        private int pageIndex = 1;
        private bool isCompletionRequest;
        private bool isUpdate;

        public ConstructionPersonnelListViewModel(string weekId, string dailyControlId, bool isWeekPlan)
        {
            pageModel = new ConstructionPersonnelListPageModel();
            this.weekId = weekId;
            this.dailyControlId = dailyControlId;
            this.isWeekPlan = isWeekPlan;
            GetPersonnelData();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        private void GetPersonnelData()
        {
            if (isCompletionRequest)
            {
                return;
            }
            isCompletionRequest = true;
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            var request = new ConstructionPersonnelRequest
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                weekId = weekId,
                dailyControlId = dailyControlId,
                isWeekPlan = isWeekPlan,
                PageIndex = pageIndex.ToString()
            };
            PlanQueryHttp.GetInStance().GetConstructionPersonnelList(request, GetPersonnelDataBack);
        }

        private void GetPersonnelDataBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                string tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                Device.BeginInvokeOnMainThread(() => AppNatureProxy.GetInstance().ToastShow(tips, false));
            }
            else
            {
                if (!isUpdate)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    pageModel.details.Add(new ConstructionPersonDetail
                    {
                        Id = item["id"]?.ToString(),
                        Name = item["name"]?.ToString(),
                        Post = item["post"]?.ToString(),
                        Phone = item["phone"]?.ToString()
                    });
                }
            }
            CrossModalViewFactory.Current.PopCustomModal();
            isCompletionRequest = false;
            isUpdate = false;
        }

        /// <summary>
        /// Loads the next page and appends it. Nothing changes while a request is pending.
        /// </summary>
        internal void DownRefreshItems()
        {
            if (isCompletionRequest)
            {
                return;
            }
            isUpdate = true;
            pageIndex++;
            GetPersonnelData();
        }

        /// <summary>
        /// Loads the list again from its first page.
        /// </summary>
        protected void Reload()
        {
            pageIndex = 1;
            GetPersonnelData();
        }
    }
}
