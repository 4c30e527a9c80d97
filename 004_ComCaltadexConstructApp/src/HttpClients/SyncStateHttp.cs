/*
 * Reports project states to HttpConstantForConstruct.STATESYNC and reads back a list of
 * ProjectStateEntity. It defines its own SyncStateDelegate, because the result is a typed list
 * rather than a raw JObject. Error mapping matches the other clients: transport exception, parse
 * failure, "10503" maintenance text, or the reply's message.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using static Com.Caltadex.App.HttpClients.BaseHttp;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class SyncStateHttp : BaseHttp
    {
        private static SyncStateHttp instance = new SyncStateHttp();
        private SyncStateHttp() { }
        public static SyncStateHttp GetInstance()
        {
            return instance;
        }

        /// <summary>
        /// 声明一个委托 用于返回处理结果给调用者
        /// </summary>
        /// <param name="projectStates">工程状态列表</param>
        /// <param name="ex">异常</param>
        public delegate void SyncStateDelegate(List<ProjectStateEntity>  projectStates, Exception ex);

        /// <summary>
        /// 部分工程状态上报请求
        /// </summary>
        /// <param name="model"></param>
        /// <param name="syncStateDelegate"></param>
        public async void SyncStateRequest(SyncStateRequestModel model, SyncStateDelegate syncStateDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstantForConstruct.STATESYNC, model);
            // Starts as an empty list, so on any failure the delegate receives an empty list
            // rather than null.
            List<ProjectStateEntity> projectStates = new List<ProjectStateEntity>();
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                JObject resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    // Only on status "10200" is the "data" array deserialised; every failing
                    // status leaves the empty list in place.
                    if (resultJObject["status"].ToString() == "10200")
                    {
                        // Newtonsoft maps each element of "data" onto a ProjectStateEntity and
                        // replaces the empty default.
                        projectStates = resultJObject["data"].ToObject<List<ProjectStateEntity>>();
                    }
                    else if (resultJObject["status"].ToString() == "10503") {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {    //后台报错
                        ex = new Exception(resultJObject["message"].ToString());           
                    }
                }
            }
            // ex null means projectStates holds the server's reply; otherwise it is the empty
            // starting list.
            syncStateDelegate.Invoke(projectStates, ex);
        }

    }
}
