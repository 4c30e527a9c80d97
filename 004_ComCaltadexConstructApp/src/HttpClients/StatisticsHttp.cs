/*
 * Fetches statistics data from the HttpConstantForConstruct.STATISTICS_DATA endpoint through one
 * shared instance and hands the parsed response and any error to a StatisticsDelegate callback.
 * The inherited requestLock is held for the whole send, check and callback sequence.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class StatisticsHttp : BaseHttp
    {
        StatisticsHttp() { }
        public static StatisticsHttp GetInstance()
        {
            return instance;
        }
        static StatisticsHttp instance = new StatisticsHttp();
        public async void GetStatisticsDatas(StatisticsRequestModel model, StatisticsDelegate statisticsDelegate)
        {
            // A null model returns before the lock is taken, so no callback runs and the lock is
            // untouched.
            if (model == null)
            {
                return;
            }
            // ex and result are not locals. They are members inherited from BaseHttp, read after
            // this await, so requests on this instance run one at a time.
            await requestLock.WaitAsync();
            try
            {
                await base.SendRequestAndGetResponse(HttpConstantForConstruct.STATISTICS_DATA, model,
                false, false, false);
                JObject response = null;
                if (ex == null)
                {
                    string message = string.Empty;
                    response = base.CheckResponseData(result, out message);
                    if (response == null)
                    {
                        ex = new Exception(message);
                    }
                    else if (((JValue)response["status"]).ToString() != "10200")
                    {
                        // "10503" gets the fixed upgrade notice; other non-"10200" statuses use
                        // the server's message text.
                        if (((JValue)response["status"]).ToString() == "10503")
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(((JValue)response["message"]).ToString());
                        }
                    }
                }
                // The callback runs while the lock is still held; the finally releases it even if
                // the callback or the status parsing throws, so later requests are not blocked.
                statisticsDelegate(response, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
    }
}
