/*
 * Wraps the daily-plan endpoints of the backend. Each public method posts a request model to one
 * HttpConstant endpoint through the inherited SendRequestAndGetResponse, turns the reply into a
 * JObject with CheckResponseData, and hands the outcome to the supplied delegate instead of
 * returning it. All methods share the same path: a null model ends the call silently, and a
 * transport exception is passed through. An unparsable reply becomes an exception carrying
 * CheckResponseData's message, status "10503" becomes the fixed maintenance text, and any other
 * status besides "10200" becomes an exception built from the server's "message" field. Callers
 * reach the methods only through the single shared instance.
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
    /// Declares no state of its own besides the shared instance; the methods below differ only in
    /// endpoint, request type and delegate parameter name.
    /// </summary>
    public class DailyPlanHttp : BaseHttp
    {
        /// <summary>
        /// Created once when the class is first initialised; together with the private constructor
        /// it is the only DailyPlanHttp that can exist.
        /// </summary>
        private static DailyPlanHttp instance = new DailyPlanHttp();
        private DailyPlanHttp() { }
        /// <summary>
        /// Hands out the same object on every call, so every caller talks to the backend through
        /// one client.
        /// </summary>
        public static DailyPlanHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// Requests the plan list from APP_PLAN_LIST. Being async void, it cannot be awaited, and
        /// the caller learns the outcome only through dailyPlanDelegate.
        /// </summary>
        public async void GetDailyPlanList(DailyPlanRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            // A null model returns before any request is sent, and the delegate is never invoked,
            // so a caller waiting for the callback gets nothing.
            if (model == null)
            {
                return;
            }
            // result is a tuple whose Item2 holds an exception raised while sending; a non-null
            // Item2 skips all parsing below.
            var result = await SendRequestAndGetResponse(HttpConstant.APP_PLAN_LIST, model);
            // Stays null on a transport failure or an unparsable reply, which is how the delegate
            // can tell that no body is available.
            JObject resultJObject = null;
            Exception ex = result.Item2;
            if (ex == null)                                                      //无异常
            {
                // CheckResponseData returns the parsed body, or null with message explaining why
                // it could not.
                resultJObject = CheckResponseData(result, out string message);
                if (resultJObject == null)
                {
                    // Turns a parse failure into an exception so the delegate receives one uniform
                    // error channel.
                    ex = new Exception(message);
                }
                else if (resultJObject["status"].ToString() != "10200")
                {
                    // Any status other than "10200" counts as failure, yet resultJObject stays
                    // set, so the delegate receives both the body and an exception and must check
                    // ex first. For example, "10503" yields the fixed maintenance text, while
                    // "10400" yields an exception whose text is the reply's "message" field.
                    if (resultJObject["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else {
                        // The server's own text becomes the exception message that reaches the
                        // caller.
                        ex = new Exception(resultJObject["message"].ToString());           //后台报错
                    }
                }
            }
            // The single hand-off point: ex null means success, and resultJObject then holds the
            // whole reply, including its status and data fields, for the caller to unpack.
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow as GetDailyPlanList, posting an ExecutePlanProcessRequest to
        /// EXECUTE_PLAN_PROCESS; null handling, status mapping and the callback contract are
        /// identical.
        /// </summary>
        public async void ExecutePlanProcess(ExecutePlanProcessRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.EXECUTE_PLAN_PROCESS, model);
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
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow, posting a GenericRequest to FIND_AUDITOR; the delegate gets the whole reply,
        /// so picking the auditor data out of it is left to the caller.
        /// </summary>
        public async void FindAuditor(GenericRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.FIND_AUDITOR, model);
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
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against CANCEL_PLAN; success is signalled only by ex being null, with the
        /// "10200" body passed alongside.
        /// </summary>
        public async void CancelPlan(DailyPlanCanceRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.CANCEL_PLAN, model);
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
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against MATCH_WORKER with a WorkerMatchRequest; on a failing status, both the
        /// reply and the exception still reach the delegate.
        /// </summary>
        public async void MatchWorker(WorkerMatchRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.MATCH_WORKER, model);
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
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against EXECUTE_PLAN_PROCESS_LIST; it differs from ExecutePlanProcess only in
        /// endpoint and request type.
        /// </summary>
        public async void ExecutePlanProcessList(ExecutePlanProcessListRequest model, DailyPlanDelegate dailyPlanDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.EXECUTE_PLAN_PROCESS_LIST, model);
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
            dailyPlanDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against DELETE_CONSTRUCTIONPERSON. It takes the same
        /// HandlePersonInDailyControlRequest as SaveAddPerson, so the endpoint alone tells the two
        /// calls apart.
        /// </summary>
        public async void DeletePerson(HandlePersonInDailyControlRequest model, DailyPlanDelegate deletePersonDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.DELETE_CONSTRUCTIONPERSON, model);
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
            deletePersonDelegate.Invoke(resultJObject, ex);
        }

        /// <summary>
        /// Same flow against GET_ADDPERSON, with its own AddConstructionPersonnelRequest rather
        /// than the request type shared by the delete and save calls.
        /// </summary>
        public async void AddPerson(AddConstructionPersonnelRequest model, DailyPlanDelegate addConstructionPersonnelDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.GET_ADDPERSON, model);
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
            addConstructionPersonnelDelegate.Invoke(resultJObject, ex);
        }


        /// <summary>
        /// Same flow against SAVE_CONSTRUCTIONPERSON; a null model again means no request and no
        /// callback.
        /// </summary>
        public async void SaveAddPerson(HandlePersonInDailyControlRequest model, DailyPlanDelegate saveAddPersonDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.SAVE_CONSTRUCTIONPERSON, model);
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
            saveAddPersonDelegate.Invoke(resultJObject, ex);
        }
    }
}
