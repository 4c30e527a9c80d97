/*
 * A singleton client posts a ProjectRequestModel to SYNCHRON_PROJECT_DATA and passes the parsed
 * reply and any error to a GetSynchronProjectDelegate, leaving all reading of the data to the
 * caller. It reads the inherited ex and result right after the await. A null model returns without
 * calling the delegate.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.App.HttpClients
{
    public class SynchronProjectHttp : BaseHttp
    {
        private static SynchronProjectHttp instance = new SynchronProjectHttp();
        private SynchronProjectHttp()
        {
        }
        public static SynchronProjectHttp GetInStance()
        {
            return instance;
        }
        public async void GetSynchronProject(ProjectRequestModel model,
            GetSynchronProjectDelegate projectRequestDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.SYNCHRON_PROJECT_DATA, model);

            // Null when the send or check failed. With a status other than 10200, the parsed reply
            // is still passed next to ex.
            JObject ret = null;
            if (ex == null)
            {
                string msg = string.Empty;
                ret = CheckResponseData(result, out msg);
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
            projectRequestDelegate(ret, ex);

        }

    }
}
