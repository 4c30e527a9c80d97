/*
 * Fetches dashboard data with one request to HttpConstantForConstruct.KAN_BAN_DATA and hands the
 * parsed reply plus any error to a KanBanDelegate. The error mapping matches the other clients:
 * transport exception, parse failure, "10503" maintenance text, or the reply's own message.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Com.Caltadex.App.HttpClients.BaseHttp;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class KanBanHttp : BaseHttp
    {
        /// <summary>
        /// Sole instance, reached through GetInstance; the constructor is private.
        /// </summary>
        private static KanBanHttp instance = new KanBanHttp();
        private KanBanHttp() { }
        public static KanBanHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// A null model sends nothing and never calls kanBanDelegate. On a non-"10200" status, both
        /// the body and the exception are delivered.
        /// </summary>
        public async void GetKanBanDatas(KanBanRequestModel model, KanBanDelegate kanBanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstantForConstruct.KAN_BAN_DATA, model);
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
                    else
                    {
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }
                }
            }
            kanBanDelegate.Invoke(resultJObject, ex);
        }

    }
}
