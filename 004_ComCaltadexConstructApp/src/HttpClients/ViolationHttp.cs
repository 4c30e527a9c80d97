/*
 * Uploads a violation record and reports the parsed response and any error to a ViolationDelegate,
 * without waiting on requestLock.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class ViolationHttp : BaseHttp
    {
        private ViolationHttp()
        {
        }

        private static ViolationHttp instance = new ViolationHttp();

        public static ViolationHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// A null model returns without invoking the delegate. When the status is not 10200, the
        /// delegate gets both the parsed body and an error. responseData is null only when the send
        /// failed or the body could not be parsed.
        /// </summary>
        public async void UploadViolation(ViolationRequest model, ViolationDelegate violationDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.UPLOAD_VIOLATION, model, false, false,false);
            JObject responseData = null;
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                responseData = CheckResponseData(result, out analyzeMsg);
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
            violationDelegate.Invoke(responseData, ex);
        }
    }
}
