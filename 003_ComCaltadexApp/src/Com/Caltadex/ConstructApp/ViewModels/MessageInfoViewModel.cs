/*
 * Loads one message's title and content into a page model as soon as the view model is built. The
 * constructor sends the detail request, or shows an alert and skips it when there is no network.
 * Otherwise it shows a loading modal and sends a request carrying device info, the message id and
 * the stored token. The callback closes the modal, then either shows a toast on error or fills
 * NoticeTitle and NoticeContent from the response's data object.
 */
using System;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Config;
using Plugin.Connectivity;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class MessageInfoViewModel : BaseViewModels
    {
        public MessageInfoPageModel pageModel { get; set; }

        public MessageInfoViewModel(string id)
        {
            pageModel = new MessageInfoPageModel();
            GetMessageDetail(id);
        }
        #region ICommands
        /// <summary>
        /// Each read of this property builds a new command bound to FinishHandle.
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        #endregion


        private void GetMessageDetail(string id){
            
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                return;
            }
            // Pushed before the request is sent; the callback pops it first on both the error path
            // and the success path.
            CrossModalViewFactory.Current.PushCustomModal(" 获取中...", 160, 100);
            MessageDetailRequest request = new MessageDetailRequest();
            request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            request.id = id;
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            MessageHttp.GetInStance().GetMessageDetail(request, GetMessageDetailForBack);
        }
        private void GetMessageDetailForBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex, bool isToDoMessage){
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel vspace = AlertLabel.Instance();
                vspace.IsVisible = false;
                // Posted to the main thread, so the toast is shown from UI code whichever thread
                // runs the callback.
                Device.BeginInvokeOnMainThread(()=>{
                    AppNatureProxy.GetInstance().ToastShow(message,false);
                }); 
                return;
            }
            // Reached only when no error came back.
            pageModel.NoticeTitle = responseData["data"]["noticeTitle"].ToString();
            pageModel.NoticeContent = responseData["data"]["noticeContent"].ToString();
        }
    }
}
