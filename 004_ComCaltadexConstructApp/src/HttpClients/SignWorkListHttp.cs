/*
 * Calls three endpoints through the inherited sender: the sign work list, duty sign and duty
 * upload. Each passes the parsed JSON and any error to a SignWorkListDelegate. Each method holds
 * requestLock across the send and status check and copies the shared ex into a local. It then
 * releases the lock and only afterwards invokes the callback, so the callback runs outside the
 * lock.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// Internal singleton, reachable only through GetInStance.
    /// </summary>
    class SignWorkListHttp : BaseHttp
    {
        private SignWorkListHttp()
        {

        }

        private static SignWorkListHttp instance = new SignWorkListHttp();

        public static SignWorkListHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// responseData is the parsed body whenever CheckResponseData succeeded, even when the
        /// status is an error, and null otherwise.
        /// </summary>
        public delegate void SignWorkListDelegate(JObject responseData, Exception e);

        /// <summary>
        /// A null model returns without calling the delegate.
        /// </summary>
        public async void GetSignWorkList(SignWorkListRequest model, SignWorkListDelegate signWorkListDelegate)
        {
            if (model == null)
            {
                return;
            }
            JObject responseData = null;
            // Assigned only inside the try. If the send or the parse throws, the exception leaves
            // the method after the finally and the delegate is not called.
            Exception error;
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.TODAY_SIGNWORK_LIST, model, false, false, false);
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
            // Copied before the lock is released, because ex is a field shared by every request on
            // this instance, and the next holder of the lock can overwrite it.
            error = ex;
            }
            finally
            {
                requestLock.Release();
            }
            // Invoked after the lock is released, with the local copy of the error.
            signWorkListDelegate.Invoke(responseData, error);
        }

        /// <summary>
        /// Same flow as GetSignWorkList against the duty sign endpoint.
        /// </summary>
        public async void DutySign(DutySignRequest model, SignWorkListDelegate signWorkListDelegate)
        {
            if (model == null)
            {
                return;
            }
            JObject responseData = null;
            Exception error;
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DUTY_SIGN, model, false, false, false);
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
            error = ex;
            }
            finally
            {
                requestLock.Release();
            }
            signWorkListDelegate.Invoke(responseData, error);
        }

        /// <summary>
        /// Same flow again against the duty upload endpoint.
        /// </summary>
        public async void DutyUpLoad(DutyUpLoadRequest model, SignWorkListDelegate signWorkListDelegate)
        {
            if (model == null)
            {
                return;
            }
            JObject responseData = null;
            Exception error;
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DUTY_UPLOAD, model, false, false, false);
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
            error = ex;
            }
            finally
            {
                requestLock.Release();
            }
            signWorkListDelegate.Invoke(responseData, error);
        }
    }
}
