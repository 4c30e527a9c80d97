/*
 * Singleton client for the work-order list and city/county endpoints. Each public method posts its
 * request model through the inherited SendRequestAndGetResponse and then reads the inherited ex
 * and result fields that call leaves on this shared instance. It turns the response status into an
 * Exception and hands the parsed JObject and the error to the caller's delegate. The methods are
 * async void, so callers cannot await them, and results arrive only through the delegate.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 不合规文明施工Http接口
    /// </summary>
    public class AntiViolationHttp : BaseHttp
    {
        /// <summary>
        /// Callback shared by both methods. responseData is null when the send or parsing failed. e
        /// is null only when the send succeeded and the status was 10200.
        /// </summary>
        public delegate void WorkOrderInfoDelegate(JObject responseData, Exception e);

        /// <summary>
        /// Private so the static instance below is the only object of this class.
        /// </summary>
        private AntiViolationHttp()
        {

        }

        /// <summary>
        /// Created eagerly when the type is first used; GetInStance returns this same object every
        /// time.
        /// </summary>
        private static AntiViolationHttp instance = new AntiViolationHttp();
        public static AntiViolationHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 获取工单列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void GetWorkOrderList(WorkOrderInfoRequest model, WorkOrderInfoDelegate workOrderInfoDelegate)
        {
            // A null model returns at once, so nothing is sent and the callback is never invoked.
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.WORK_ORDER_LIST, model);
            JObject responseData = null;
            // ex and result are inherited fields on the shared instance, filled in by the awaited
            // send.
            if (ex == null)
            {
                string info = string.Empty;
                // A null return means the body was rejected, and info then carries the text used
                // for the error.
                responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
                }
                else if (responseData["status"].ToString() != "10200")
                {
                    // Status 10503 is replaced by a fixed maintenance notice; any other status
                    // except 10200 uses the server's message field as the error text.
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
            workOrderInfoDelegate.Invoke(responseData, ex);
        }

        /// <summary>
        /// 获取市县信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="cityCountyInfoInfoDelegate"></param>
        public async void GetCityCountyData(GetCityCountyRequest model, WorkOrderInfoDelegate cityCountyInfoInfoDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Same flow as GetWorkOrderList, sent to the CITY_COUNTY_DATA endpoint with a
            // GetCityCountyRequest.
            await SendRequestAndGetResponse(HttpConstant.CITY_COUNTY_DATA, model);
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
            // responseData can be non-null alongside an error when the status was rejected, so
            // callers should test e first.
            cityCountyInfoInfoDelegate.Invoke(responseData, ex);
        }
    }
}
