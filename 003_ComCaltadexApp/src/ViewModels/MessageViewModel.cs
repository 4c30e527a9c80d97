/*
 * Loads paged message lists for the message page in two modes, to-do messages and notices,
 * selected by pageModel.IsToDoMessageModel. GetDatas is the common entry point for the first load,
 * searches, pull refresh and paging. IsCompletionRequest blocks overlapping loads, and
 * requestVersion stamps each request so that only the latest callback reaches GetDatasBack. The
 * filter setter, PullRefresh and both tab commands reset pageIndex to 1 and clear the list, while
 * DownRefreshItems moves to the next page so that its results are appended. GetDatasBack parses
 * and appends the items, pushes the unread count to the home page for notices, and then releases
 * the busy flag.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    public class MessageViewModel: BaseViewModels
    {

        private int noReadCount;
        private MessagePage messagePage = BeanFactory.Instance().GetBean<MessagePage>(typeof(MessagePage));
        internal delegate void FilterChanged();
        internal FilterChanged FilterTextChanged = null;

        /// <summary>
        /// When true, no loading modal is shown and the list is cleared again when the response
        /// arrives, so that results replace the list instead of being added to it.
        /// </summary>
        public bool IsSearch = false;
        /// <summary>
        /// True while a request is outstanding; GetDatas and DownRefreshItems return early while it
        /// is set.
        /// </summary>
        public bool IsCompletionRequest = false;
        public MessagePageModel pageModel { get; set; }
        private string filterText = "";
        private int pageIndex { get; set; }
        /// <summary>
        /// Incremented for each request sent. Each callback compares the value it captured with the
        /// current one, so a reply to a superseded request is dropped.
        /// </summary>
        private int requestVersion;

        public string FilterText
        {
            get
            {
                return filterText;
            }
            set
            {
                filterText = value;
                OnPropertyChanged(nameof(FilterText));
                // Text longer than 50 characters is still stored and notified, but it triggers an
                // alert instead of a search. For example, at 51 characters the alert appears and
                // the list stays as it was.
                if (filterText.Length > 50)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("最多50个字", false));
                    return;
                }
                OnFilterChanged();
            }
        }

        /// <summary>
        /// 构造函数
        /// </summary>
        public MessageViewModel()
        {
            pageModel = new MessagePageModel();
            // The title height is 100 in the to-do mode and 150 in the notice mode; the two tab
            // handlers switch between these values.
            pageModel.TitlHeight = 100;
            IsSearch = false;
            filterText = string.Empty;
            pageIndex = 1;
            IsCompletionRequest = false;
            pageModel.messageDetailList.Clear();
            pageModel.IsToDoMessageModel = true;
            // The first load fetches page 1 of the to-do messages with an empty filter.
            GetDatas();
        }
        /// <summary>
        /// 获取数据
        /// </summary>
        public void GetDatas()
        {
            if (IsCompletionRequest)
            {
                return;
            }
            IsCompletionRequest = true;
            // When offline, the list is cleared and the busy flag is released, so a later attempt
            // is not blocked.
            if (!CrossConnectivity.Current.IsConnected)
            { 
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("网络异常，清检查您的网络状态", false));
                pageModel.messageDetailList.Clear();
                IsCompletionRequest = false;
                return;
            }
            // Searches and pull refreshes set IsSearch and therefore skip the modal; GetDatasBack
            // closes the modal on every reply.
            if (!IsSearch)
            {
                CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            }
            if (pageModel.IsToDoMessageModel)
            {
                GetToDoMessage();
            }
            else
            {
                GetMessageNotification();
            }
        }
        /// <summary>
        /// 获取待办消息
        /// </summary>
        private void GetToDoMessage()
        {
            MessageListRequest messageListRequest = new MessageListRequest()
            {
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                PageSearchKey = FilterText,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            // For example, if request 2 is pending when a tab switch sends request 3,
            // requestVersion becomes 3; when reply 2 arrives, 2 ≠ 3 and it is ignored.
            int version = ++requestVersion;
            MessageHttp.GetInStance().GetToDoMessage(messageListRequest, (responseData, ex, isToDoMessage) => { if (version == requestVersion) GetDatasBack(responseData, ex, isToDoMessage); });
        }
        /// <summary>
        ///获取消息通知
        /// </summary>
        private void GetMessageNotification()
        {
            MessageListRequest messageListRequest = new MessageListRequest()
            {
                UserDeviceInfo = GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                PageSearchKey = FilterText,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            int version = ++requestVersion;
            MessageHttp.GetInStance().GetMessageList(messageListRequest, (responseData, ex, isToDoMessage) => { if (version == requestVersion) GetDatasBack(responseData, ex, isToDoMessage); });
        }
        /// <summary>
        /// 获取异步回调
        /// </summary>
        /// <param name="responseData"></param>
        /// <param name="ex"></param>
        /// <param name="isToDoMessage"></param>
        private void GetDatasBack(JObject responseData, Exception ex, bool isToDoMessage)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // Cleared here as well as before the request, so a search shows only its own results;
            // resetting IsSearch lets the following pages append.
            if (IsSearch)
            {
                pageModel.messageDetailList.Clear();
                IsSearch = false;
            }
            if (ex != null)
            {
                string message = GetFriendlyTips(ex);
                Device.BeginInvokeOnMainThread(() =>
                {
                    AlertLabel.Instance().IsVisible = false;
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
            }
            else
            {
                // The HTTP layer reports which kind of reply this is, and that flag chooses the
                // JSON fields that are read below.
                if (isToDoMessage)
                {
                    foreach (var temp in responseData["data"])
                    {
                        MessageDetail messageDetail = new MessageDetail()
                        {
                            ToDoTitle = temp["moduleName"].ToString(),
                            ToDoContent = temp["message"].ToString(),
                            SubTime = temp["createdTime"].ToString(),
                            IsToDoMessageModel = true
                        };
                        pageModel.messageDetailList.Add(messageDetail);
                    }

                }
                else
                {
                    foreach (var temp in responseData["data"])
                    {
                        MessageDetail messageDetail = new MessageDetail()
                        {
                            Id = temp["id"].ToString(),
                            NoticeTitle = temp["noticeTitle"].ToString(),
                            NoticeType = temp["noticeType"].ToString(),
                            SubUserName = temp["subUserName"].ToString(),
                            SubUserUnitName = temp["subUserUnitName"].ToString(),
                            SubTime = temp["subTime"].ToString(),
                            IsShowRed = temp["isRead"].ToString() == "1"? false: true,
                            IsToDoMessageModel = false
                        };
                        pageModel.messageDetailList.Add(messageDetail);
                    }
                    // "numbers" must parse as an integer; it is sent to the home page to update
                    // its message count.
                    noReadCount= int.Parse(responseData["numbers"].ToString());
                    HomeTablePage home = BeanFactory.Instance().GetBean<HomeTablePage>(typeof(HomeTablePage));
                    home.UpdateMessageCount(noReadCount);
                }
                // Checks the whole list after appending, so for a later page the alert appears
                // only if nothing at all has been loaded.
                if (pageModel.messageDetailList.Count == 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("暂无数据", false));
                }
            }
            IsCompletionRequest = false;
        }

        /// <summary>
        /// Resets IsCompletionRequest so that a new search is not blocked by a load still in
        /// flight; the older reply is then dropped by the requestVersion check.
        /// </summary>
        private void OnFilterChanged()
        {
            IsSearch = true;
            pageIndex = 1;
            IsCompletionRequest = false;
            pageModel.messageDetailList.Clear();
            GetDatas();
        }

        /// <summary>
        /// Loads the next page and appends it; this is skipped while any load is outstanding.
        /// </summary>
        internal void DownRefreshItems()
        {
            if (IsCompletionRequest)
            {
                return;
            }
            pageIndex++;
            GetDatas();
        }

        public void ToDetailPage(string id)
        {
            var page = BeanFactory.Instance().GetBean<MessageInfoPage>(typeof(MessageInfoPage));
            page.messageId = id;
            Push(page, true);
        }
        /// <summary>
        /// 列表下拉刷新
        /// </summary>
        public void PullRefresh()
        {
            IsSearch = true;
            pageIndex = 1;
            IsCompletionRequest = false;
            pageModel.messageDetailList.Clear();
            GetDatas();
        }
        /// <summary>
        /// 点击通知公告
        /// </summary>
        public SafeCommand NoticeNoticeCommand
        {
            get
            {
                return new SafeCommand(NoticeNoticeHandle);
            }
        }
        /// <summary>
        /// Calls GetMessageNotification directly instead of GetDatas, so no connectivity check
        /// runs, no modal is pushed and IsCompletionRequest is not set. The filter is cleared
        /// through the field, so no search starts and no property change is raised.
        /// </summary>
        private void NoticeNoticeHandle(object param)
        {
            pageModel.IsToDoMessageModel = false;
            IsSearch = false;
            filterText = string.Empty;
            pageIndex = 1;
            pageModel.messageDetailList.Clear();
            GetMessageNotification();
            pageModel.TitlHeight = 150;
            messagePage.UpdateDataListHight(150);
        }
        /// <summary>
        /// 待办消息
        /// </summary>
        public SafeCommand ToDoMessageCommand
        {
            get
            {
                return new SafeCommand(ToDoMessageHandle);
            }
        }
        /// <summary>
        /// Mirrors NoticeNoticeHandle for the to-do mode, restoring the title and list height of
        /// 100.
        /// </summary>
        private void ToDoMessageHandle(object param)
        {
            pageModel.IsToDoMessageModel = true;
            IsSearch = false;
            filterText = string.Empty;
            pageIndex = 1;
            pageModel.messageDetailList.Clear();
            GetToDoMessage();
            pageModel.TitlHeight = 100;
            messagePage.UpdateDataListHight(100);
        }
    }

}
