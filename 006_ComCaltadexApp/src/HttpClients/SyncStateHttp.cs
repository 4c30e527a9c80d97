/*
 * A singleton client posts a ProjectRequestModel to STATESYNC and passes the delegate the
 * ProjectStateEntity list from the reply's data, plus any error read from the inherited ex after
 * the await. A null model returns without calling the delegate. Only status "10200" fills the
 * list.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;

namespace Com.Caltadex.App.HttpClients
{
    public class SyncStateHttp : BaseHttp
    {
        public delegate void SyncStateDelegate(List<ProjectStateEntity> projectStates, Exception ex);
        private static SyncStateHttp instance = new SyncStateHttp();
        private SyncStateHttp()
        {
        }
        public static SyncStateHttp GetInstance()
        {
            return instance;
        }

        public async void SyncStateRequest(ProjectRequestModel model, SyncStateDelegate syncStateDelegate)
        {
            if (model == null)
            {
                return;
            }
            await SendRequestAndGetResponse(HttpConstant.STATESYNC, model, false);
            // Starts empty, so on a failed send, a rejected reply or a status other than 10200 the
            // delegate receives an empty list rather than null.
            List<ProjectStateEntity> projectStates = new List<ProjectStateEntity>();
            if (ex == null)
            {
                string msg = string.Empty;
                var ret = CheckResponseData(result, out msg);
                if (ret == null)
                {
                    ex = new Exception(msg);
                }
                else if (ret["status"].ToString() == "10200")
                {
                    projectStates = ret["data"].ToObject<List<ProjectStateEntity>>();


                }
                else if (ret["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(ret["message"].ToString());
                }
            }

            syncStateDelegate(projectStates, ex);
        }


    }
}
