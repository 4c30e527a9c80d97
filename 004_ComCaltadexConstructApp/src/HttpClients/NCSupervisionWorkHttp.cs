/*
 * Singleton client for two supervision endpoints: a paged query of the current account's
 * non-compliance work orders, and a site-patrol rectification notice. Both methods post their
 * model through the inherited SendRequestAndGetResponse and read the inherited ex and result
 * fields on this shared instance. They map the response status to an Exception and hand the parsed
 * JObject and the error to the caller's delegate. Neither method uses requestLock.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 现场巡查管理
    /// </summary>
    public class NCSupervisionWorkHttp : BaseHttp
    {

        /// <summary>
        /// Private so GetInstance is the only way to obtain an instance.
        /// </summary>
        private NCSupervisionWorkHttp()
        {

        }

        private static NCSupervisionWorkHttp instance = new NCSupervisionWorkHttp();
        public static NCSupervisionWorkHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 分页查询当前账号下工单列表(监理工作（不合规行为）)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void NCFindAntiViolationPage(ListRequestModel model, NCSupervisionWorkDelegate materialListDelegate)
        {
            // A null model returns at once, so nothing is sent and the callback is never invoked.
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.NC_FIND_ANTI_VIOLATION_PAGE, model);
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                // A null return means the body was rejected, and info holds the text used for the
                // error.
                responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
                }
                else if (responseData["status"].ToString() != "10200")
                {
                    // Status 10503 becomes a fixed maintenance notice; any other status except
                    // 10200 uses the server's message field.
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
            // responseData may be non-null alongside an error when the status was rejected.
            materialListDelegate.Invoke(responseData, ex);
        }
        /// <summary>
        /// 现场巡查（督查）整改通知单
        /// </summary>
        /// <param name="model"></param>
        /// <param name="materialListDelegate"></param>
        public async void NCSitePatrolManageRectification(NCViolationHandlingDetailsRequest model, SupervisionWorkDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Same flow as NCFindAntiViolationPage, but the reply goes to a
            // SupervisionWorkDelegate.
            await SendRequestAndGetResponse(HttpConstant.NC_SITE_PATROL_MANAGE_RECTIFICATION, model);
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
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
            // The callback runs on every path past the null check, with e null only on status
            // 10200.
            materialListDelegate.Invoke(responseData, ex);
        }



    }
}
