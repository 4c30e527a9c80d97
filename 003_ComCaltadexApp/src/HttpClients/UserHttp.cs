/*
 * Handles login, logout and password change, each through the shared BaseHttp request and response
 * check. Each method returns without a callback when given a null model; otherwise the parsed
 * result and any error go to a delegate. Login also records the logged-in user and writes the
 * user's rights to a file, and it quits the app when the rights list is empty. Status 10503
 * becomes a maintenance message, but logout does this only for user type 1.
 */
using System;
using Com.Caltadex.App.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CommonUtils;
using Plugin.Connectivity;

namespace Com.Caltadex.App.HttpClients
{
    public class UserHttp : BaseHttp
    {
        private static UserHttp instance = new UserHttp();
        private UserHttp()
        {
        }
        public static UserHttp GetInstance()
        {
            return instance;
        }

        public async void UserLogin(UserRequestModel model, UserLoginDelegate loginDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.LOGIN, model, false, false, true);
            UserDetails userDetails = null;
            if (ex == null)
            {
                string responseFailureMsg = string.Empty;
                JObject jsonObj = CheckResponseData(result, out responseFailureMsg);
                if (jsonObj == null)
                {
                    ex = new Exception(responseFailureMsg);
                }
                else if ((jsonObj["status"]).ToString() == "10200")
                {
                    // The whole data object becomes UserDetails, and its userRights array is
                    // checked separately below.
                    userDetails = JsonConvert.DeserializeObject<UserDetails>((jsonObj["data"]).ToString());
                    // An empty rights array serializes to "[]". In that case the custom modal is
                    // closed, the app quits with a notice, and the method returns before the
                    // delegate is called.
                    if (jsonObj["data"]["userRights"].ToString() == "[]")
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        QuitAppService.GetInstance("该用户未分配权限，请在服务端设置").QuitApplication();
                        return;
                    }
                    // UserId is read through a null-conditional, so null details give
                    // InitLoginUser a null id.
                    UserBLL.GetInstance().InitLoginUser(userDetails?.UserId);
                    UserRightsUtils.WriteUserRightsToFile(jsonObj["data"]["userRights"]);
                }
                else if ((jsonObj["status"]).ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception((jsonObj["message"]).ToString());
                }
            }
            loginDelegate(userDetails, ex);
        }

        public async void UserLogout(UserRequestModel model, UserLogoutDelegate userLogoutDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.LOGOUT, model, false, false, true);
            if (ex == null)
            {
                string responseFailureMsg;
                JObject jsonObj = CheckResponseData(result, out responseFailureMsg);
                
                // A null UserType string becomes 0 through Convert.ToInt32.
                int userType = Convert.ToInt32(SharedPreferencesProxy.GetInstance().GetFunc("UserType"));
                if (jsonObj == null)
                {
                    ex = new Exception(responseFailureMsg);
                }
                else if ((jsonObj["status"]).ToString() != "10200")
                {
                    // Only user type 1 gets the maintenance text for 10503; other user types see
                    // the server's message.
                    if (userType == 1 && (jsonObj["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception((jsonObj["message"]).ToString());
                    }
                }
            }
            
            userLogoutDelegate(ex);
        }

        public async void ChangePasswordHttps( UserRequestModel model, ChangePasswordDelegate changePasswordDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.UPDATE_PWD, model, false, false, true);
            if (ex == null)
            {
                string responseFailureMsg;
                JObject jsonObj = CheckResponseData(result, out responseFailureMsg);
                
                if (jsonObj == null)
                {
                    ex = new Exception(responseFailureMsg);
                }
                else if ((jsonObj["status"]).ToString() != "10200")
                {
                    // Unlike logout, the maintenance text here does not depend on the user type.
                    if ((jsonObj["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception((jsonObj["message"]).ToString());
                    }
                }
            }
            
            changePasswordDelegate(ex);
        }
    }
}
