/*
 * Client for the hidden-danger endpoints. Each public method posts its request model through the
 * inherited SendRequestAndGetResponse, parses the reply with CheckResponseData, and reports
 * through a HiddenDangerDelegate taking the parsed body and an exception. A null model returns
 * without calling back. Status "10200" is the only success. "10503" maps to the fixed maintenance
 * message, and other statuses map to the reply's "message" field, with the body still passed
 * alongside. Access goes through the one shared instance.
 */
using System;
using Xamarin.Forms;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using System.Net.Http;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// Holds no fields of its own apart from the singleton; all request and parsing work is
    /// inherited from BaseHttp.
    /// </summary>
    public class HiddenDangerHttp : BaseHttp
    {
        /// <summary>
        /// Eagerly created single instance; the private constructor prevents any other.
        /// </summary>
        private static HiddenDangerHttp instance = new HiddenDangerHttp();
        private HiddenDangerHttp() { }
        public static HiddenDangerHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// Posts a DeviceInfoListRequest to QUERY_ROUTE and returns the unparsed-by-field JObject,
        /// so mapping the list is the caller's job.
        /// </summary>
        public async void GetDeviceInfoList(DeviceInfoListRequest model, HiddenDangerDelegate hiddenDangerDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Item2 of the returned tuple carries any send-time exception; when it is set, the
            // reply is not examined at all.
            var result = await SendRequestAndGetResponse(HttpConstant.QUERY_ROUTE, model);
            JObject resultJObject = null;
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    ex = new Exception(message);
                }
                else if (resultJObject["status"].ToString() != "10200")
                {
                    if (resultJObject["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else {
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }
                    
                }
            }
            hiddenDangerDelegate.Invoke(resultJObject, ex);
        }

        /// <summary>
        /// Same flow, posting a HiddenDangerStatisticsRequest to FIREPROOF_STATIS.
        /// </summary>
        public async void GetHiddenDangerStatistics(HiddenDangerStatisticsRequest model, HiddenDangerDelegate hiddenDangerDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.FIREPROOF_STATIS, model);
            JObject resultJObject = null;
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    ex = new Exception(message);
                }
                else if (resultJObject["status"].ToString() != "10200")
                {
                    if (resultJObject["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else {
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }

                }
            }
            hiddenDangerDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow, posting a DeviceInfoDetailsRequest to QUERY_DANGER.
        /// </summary>
        public async void GetDeviceInfoDetails(DeviceInfoDetailsRequest model, HiddenDangerDelegate hiddenDangerDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.QUERY_DANGER, model);
            JObject resultJObject = null;
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    ex = new Exception(message);
                }
                else if (resultJObject["status"].ToString() != "10200")
                {
                    if (resultJObject["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else {
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }
                }
            }
            hiddenDangerDelegate.Invoke(resultJObject, ex);
        }

        /// <summary>
        /// Same flow against SUBMIT_HIDDEN_DANGER. The parameter shares its name with the delegate
        /// type, and inside the method that name refers to the parameter, so the Invoke below calls
        /// the caller's callback.
        /// </summary>
        public async void SumbitHiddenDanger(HiddenDangerSubmitRequest model, HiddenDangerDelegate HiddenDangerDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.SUBMIT_HIDDEN_DANGER, model);
            JObject resultJObject = null;
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    ex = new Exception(message);
                }
                else if (resultJObject["status"].ToString() != "10200")
                {
                    if (resultJObject["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else {
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }

                }
            }
            // ex null means the submission was accepted with status "10200".
            HiddenDangerDelegate.Invoke(resultJObject, ex);
        }
    }
}
