/*
 * Sends a lock-state request to an endpoint the caller chooses and reports only the resulting
 * exception, which is null on success. It reads the shared result and ex fields after the send and
 * does not wait on requestLock.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class LockHttp : BaseHttp
    {
        private LockHttp()
        {
        }

        private static LockHttp instance = new LockHttp();

        public static LockHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// A null model returns without calling setLockDelegate. Status 10200 passes, 10503 maps to
        /// the fixed maintenance message, and any other status maps to the server's message.
        /// </summary>
        public async void LockRequest(SyncStateRequestModel model, string requestUri, LockDelegate setLockDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(requestUri, model, false, false,false);
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else if (responseData["status"].ToString() != "10200")
                {
                    if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            setLockDelegate.Invoke(ex);
        }
    }
}
