/*
 * Sends a lock request to whichever endpoint the caller passes and reports only success or failure
 * through a callback. The response body is checked for its status but not read further, so a null
 * exception is the whole result of a successful call. Unlike the attachment client, it does not
 * take the inherited request lock around the send.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.App.HttpClients
{
    public class LockHttp : BaseHttp
    {
        private static LockHttp instance = new LockHttp();

        private LockHttp()
        {
        }

        public static LockHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// requestUri comes from the caller, so one method serves every lock-related endpoint.
        /// </summary>
        public async void LockRequest(ProjectRequestModel model, string requestUri, LockDelegate setLockDelegate)
        {
            #region send request
            if (model == null)
            {
                return;
            }
            bool isShowLoading = false;
            await SendRequestAndGetResponse(requestUri, model, false, isShowLoading);

            #endregion
            #region request or response is err
            if (ex == null)
            {
                string errMsg = string.Empty;
                JObject jResponseData = CheckResponseData(result, out errMsg);
                if (jResponseData == null)
                {
                    ex = new Exception(errMsg);
                }
                else if (jResponseData["status"].ToString() != "10200")
                {
                    if (jResponseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(jResponseData["message"].ToString());
                    }
                }
            }

            #endregion

            #region update ui
            // The callback has no null guard here. It receives null on status 10200, otherwise an
            // exception carrying the parse error, the maintenance message, or the server message.
            setLockDelegate.Invoke(ex);
            #endregion
        }
    }
}
