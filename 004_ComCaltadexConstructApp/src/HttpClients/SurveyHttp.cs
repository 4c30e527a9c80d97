/*
 * Uploads a batch of survey records to HttpConstantForConstruct.BATCH_UPDATE. Instead of the reply
 * body, it reports the survey ids that were sent, plus any error. The caller can then tell which
 * local records the outcome applies to.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Com.Caltadex.App.HttpClients.BaseHttp;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class SurveyHttp : BaseHttp
    {
        private static SurveyHttp instance = new SurveyHttp();
        private SurveyHttp() { }
        public static SurveyHttp GetInstance()
        {
            return instance;
        }

        public async void SurveySubmitRequest(SurveyRequestModelForConstruct model, SurveySubmitDelegate surveySubmitDelegate)
        {
            if (model == null)
            {
                return;
            }
            // The ids are collected before sending so they can be reported whatever the outcome.
            // If Data is null, the delegate receives null rather than an empty list. For example,
            // two items with Surveyid 5 and 9 give [5, 9].
            var surveyIds = model.Data == null ? null : model.Data.Select(c => c.Surveyid).ToList();
            var result = await SendRequestAndGetResponse(HttpConstantForConstruct.BATCH_UPDATE, model);
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                // The parsed body is only checked for status here and never reaches the caller.
                JObject resultJObject = CheckResponseData(result, out string message);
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
            // The same id list is passed on success and failure, so ex alone says whether the
            // batch was accepted.
            surveySubmitDelegate.Invoke(surveyIds, ex);
        }

    }
}
