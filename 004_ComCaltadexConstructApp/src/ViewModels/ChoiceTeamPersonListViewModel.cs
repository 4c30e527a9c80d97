/*
 * Loads, pages and filters the people who can be added to the daily-control record named by
 * dailyId, lets the user tick some of them, and saves the ticked ones. getAddTeamPersonData sends
 * one page request at a time, guarded by IsCompletionRequest. GetAddPersonDataBack then replaces
 * or appends to pageModel.details, depending on the IsSearch and IsUpdate flags that
 * OnFilterChanged and DownRefreshItems set before loading. A filter change that arrives during a
 * request is held in IsSearchPending and replayed after the response.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ChoiceTeamPersonListViewModel : BaseProjectViewModel
    {
        public ChoiceTeamPersonListPageModel pageModel { get; set; }
        public string dailyId;
        public int pageIndex { get; set; }
        /// <summary>
        /// Set by OnFilterChanged so that the next response empties the list first, even when that
        /// response is an error.
        /// </summary>
        public bool IsSearch;
        /// <summary>
        /// Set by DownRefreshItems so the next successful response appends instead of replacing; it
        /// is cleared after every response.
        /// </summary>
        public bool IsUpdate;
        //是否完成请求
        private bool IsCompletionRequest = false;
        //请求进行中时搜索条件改变
        private bool IsSearchPending = false;

        public ChoiceTeamPersonListViewModel(string dailyId)
        {
            pageModel = new ChoiceTeamPersonListPageModel();
            this.dailyId = dailyId;
            pageIndex = 1;
            IsSearch = false;
            // Starts loading page 1 at once, sending FilterText as the search key with whatever
            // value it holds at construction.
            getAddTeamPersonData();
        }

        public void getAddTeamPersonData()
        {
            // A call made while a request is in flight, or with a page number below 1, returns
            // without sending anything or showing the loading modal.
            if (IsCompletionRequest || pageIndex < 1)
            {
                return;
            }
            // The modal and the in-flight flag are both undone at the end of GetAddPersonDataBack,
            // which runs on success and on error.
            CrossModalViewFactory.Current.PushCustomModal("加载中...", 160, 100);
            IsCompletionRequest = true;

            AddConstructionPersonnelRequest request = new AddConstructionPersonnelRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.PageIndex = pageIndex.ToString();
            request.modelName = "日管控";
            request.id = dailyId;
            request.SearchKey = FilterText;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            DailyPlanHttp.GetInStance().AddPerson(request, GetAddPersonDataBack);
        }

        private void GetAddPersonDataBack(JObject responseData, Exception ex)
        {
            // The search flag is consumed before the error check, so a failed search still leaves
            // an empty list.
            if (IsSearch)
            {
                pageModel.details.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                string tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(tips, false);
                });
            }
            else
            {
                // Without IsUpdate this is a first load or a search, and it replaces the rows;
                // after DownRefreshItems, page 2 is appended below page 1.
                if (!IsUpdate)
                {
                    pageModel.details.Clear();
                }
                foreach (var item in responseData["data"])
                {
                    PersonInfoDetail p = new PersonInfoDetail();
                    p.Name = item["name"]?.ToString();
                    p.Phone = item["phone"]?.ToString();
                    p.IdCard = item["idCard"]?.ToString();
                    p.Gender = item["gender"]?.ToString();
                    p.Age = item["age"]?.ToString();
                    p.Post = item["post"]?.ToString();
                    p.Id = item["id"]?.ToString();
                    // For the countrySurvyor role, the delete image shows only for one post value;
                    // for other roles IsShowDeleteImage is not set here.
                    if (SharedPreferencesProxy.GetInstance().GetFunc("UserRole") == "countrySurvyor")
                    {
                        p.IsShowDeleteImage = p.Post == "临时工";
                    }
                    pageModel.details.Add(p);
                }
            }
            CrossModalViewFactory.Current.PopCustomModal();
            IsCompletionRequest = false;
            IsUpdate = false;
            // Replays a filter change that came in during the request, now that
            // IsCompletionRequest is false; pageIndex goes back to 1.
            if (IsSearchPending)
            {
                IsSearchPending = false;
                OnFilterChanged();
            }
        }

        //完成
        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(FinishHandle); }
        }

        //确认
        public SafeCommand ConfirmCommand
        {
            get { return new SafeCommand(ConfirmHandle); }
        }

        private void ConfirmHandle(object para)
        {
            string unitPeopleId = "";
            // Joins ticked ids in list order, so ticked ids a and c give "a,c"; unticked rows are
            // skipped.
            foreach (var item in pageModel.details)
            {
                if (item.IsChecked)
                {
                    if (string.IsNullOrEmpty(unitPeopleId))
                    {
                        unitPeopleId = item.Id;
                    }
                    else
                    {
                        unitPeopleId += "," + item.Id;
                    }
                }
            }
            //人员不能为空
            if (string.IsNullOrEmpty(unitPeopleId))
            {
                AppNatureProxy.GetInstance().ToastShow("请选择需要添加的人员", false);
                return;
            }
            var request = new HandlePersonInDailyControlRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.id = dailyId;
            request.modelName = "日管控";
            request.unitPeopleId = unitPeopleId;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            DailyPlanHttp.GetInStance().SaveAddPerson(request, SaveAddPersonDataBack);
        }

        private void SaveAddPersonDataBack(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                string tips = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(tips, false);
                });
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("添加成功", false));
                // The page closes only after the server reports success; on error the user stays
                // here with the selection intact.
                Pop();
            }
        }

        /// <summary>
        /// 选中/取消选中人员
        /// </summary>
        public void InitCheckedDatas(string classId)
        {
            // Flips the ticked state of the first row whose Id equals classId, so tapping the same
            // person twice unticks them.
            var persDetailList = pageModel.details.FirstOrDefault(q => q.Id == classId);
            persDetailList.IsChecked = !persDetailList.IsChecked;
        }

        //搜索条件改变时
        public void OnFilterChanged()
        {
            // Repeated changes during one request collapse into a single replay, which reads
            // FilterText at that later time.
            if (IsCompletionRequest)
            {
                IsSearchPending = true;
                return;
            }
            IsSearch = true;
            pageIndex = 1;
            getAddTeamPersonData();
        }

        internal void DownRefreshItems()
        {
            // While a load is running the pull is ignored, so the page number is not skipped.
            if (IsCompletionRequest)
            {
                return;
            }
            // The page number is advanced before loading and IsUpdate makes the callback append,
            // so page 1 is followed by page 2.
            IsUpdate = true;
            pageIndex++;
            getAddTeamPersonData();
        }
    }
}
