/*
 * A singleton client posts a SurveyRequestModel to BATCH_UPDATE and reports back through a
 * delegate which survey ids were sent, plus any error. It reads the inherited ex and result right
 * after the await. Only status "10200" leaves ex null; "10503" maps to a maintenance message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Utils;
namespace Com.Caltadex.App.HttpClients
{
    public class SurveyHttp : BaseHttp
    {
        private static SurveyHttp instance = new SurveyHttp();
        private SurveyHttp()
        {
        }
        public static SurveyHttp GetInstance()
        {
            return instance;
        }

        public async void SurveySubmitRequest(SurveyRequestModel model, SurveySubmitDelegate surveySubmitDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Taken before sending so the delegate can name the submitted surveys even when the
            // request fails. A null Data yields null rather than an empty list.
            List<string> surveyIds = model.Data == null ? null : (from c in model.Data select c.Surveyid).ToList();
            await SendRequestAndGetResponse(HttpConstant.BATCH_UPDATE, model, false, true);

            if (ex == null)
            {
                string msg = string.Empty;
                JObject ret = CheckResponseData(result, out msg);
                if (ret == null)
                {
                    ex = new Exception(msg);
                }
                else if (ret["status"].ToString() != "10200")
                {
                    if (ret["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(ret["message"].ToString());
                    }
                }
            }

            surveySubmitDelegate(surveyIds, ex);
        }
    }
}
