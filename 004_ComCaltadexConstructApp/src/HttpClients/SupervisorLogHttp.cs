/*
 * Client for the supervisor-log endpoints: project list, log list, log upload, log detail list and
 * city data. Each method creates a fresh SupervisorLogHttp through the private constructor, sends
 * on that object, and copies its ex and result into locals. The state each method reads therefore
 * belongs to that one request and not to the shared singleton. The singleton itself only runs
 * CheckResponseData and the status mapping before the caller's delegate receives the parsed
 * response and the error. No requestLock is used here.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 监理日志Http接口
    /// </summary>
    public class SupervisorLogHttp : BaseHttp
    {
        /// <summary>
        /// Callback shared by all five methods. responseData is null when the send or parsing
        /// failed, and e is null only on status 10200.
        /// </summary>
        public delegate void GetProjectListInfoDelegate(JObject responseData, Exception e);

        /// <summary>
        /// Private, but each method below calls it to get a separate object for its request.
        /// </summary>
        private SupervisorLogHttp()
        {

        }

        /// <summary>
        /// Eager singleton: all callers share this object; each request keeps its ex and result state on its own instance.
        /// </summary>
        private static SupervisorLogHttp instance = new SupervisorLogHttp();
        /// <summary>
        /// Returns the singleton; the methods called on it then create their own per-request
        /// instances.
        /// </summary>
        public static SupervisorLogHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 获取监理日志项目列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getProjectListInfoDelegate"></param>
        public async void GetProjectList(GetProjectListInfoRequest model, GetProjectListInfoDelegate getProjectListInfoDelegate)
        {
            // A null model returns at once, so no instance is created, nothing is sent and the
            // callback is never invoked.
            if (model == null)
            {
                return;
            }
            // This is a throwaway instance for one call, so its ex and result are written only by
            // this request's send.
            SupervisorLogHttp http = new SupervisorLogHttp();
            await http.SendRequestAndGetResponse(HttpConstant.GET_PROJECTLIST, model);
            // These locals shadow the inherited fields of the same names, so the checks below work
            // on this request's copies and never read the singleton's fields.
            Exception ex = http.ex;
            var result = http.result;
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                // CheckResponseData runs on the singleton, but it is given only this request's
                // local result.
                responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
                }
                else if (responseData["status"].ToString() != "10200")
                {
                    // Status 10503 becomes a fixed maintenance notice; any other status except
                    // 10200 uses the server's message field.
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
            // responseData may be non-null alongside an error when the status was rejected.
            getProjectListInfoDelegate.Invoke(responseData, ex);
        }

        /// <summary>
        /// 获取日志列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="queryLogListInfoDelegate"></param>
        public async void QueryLogList(GetProjectListInfoRequest model, GetProjectListInfoDelegate queryLogListInfoDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Same per-call pattern as GetProjectList, sent to QUERY_LOGLIST.
            SupervisorLogHttp http = new SupervisorLogHttp();
            await http.SendRequestAndGetResponse(HttpConstant.QUERY_LOGLIST, model);
            Exception ex = http.ex;
            var result = http.result;
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                // The local result is parsed, so a concurrent call cannot change what is checked
                // here.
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
            // The callback runs on every path past the null check.
            queryLogListInfoDelegate.Invoke(responseData, ex);
        }

        /// <summary>
        /// 上传日志信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="uploadLogInfoDelegate"></param>
        public async void UploadLogInfo(LogRequest model, GetProjectListInfoDelegate uploadLogInfoDelegate)
        {
            if (model == null)
            {
                return;
            }
            // An upload uses the same per-call instance, and its reply is checked the same way, so
            // a successful upload arrives as a null e with the server's response.
            SupervisorLogHttp http = new SupervisorLogHttp();
            await http.SendRequestAndGetResponse(HttpConstant.UPLOAD_LOGINFO, model);
            Exception ex = http.ex;
            var result = http.result;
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
            // The caller learns about an upload failure only through e.
            uploadLogInfoDelegate.Invoke(responseData, ex);
        }

        /// <summary>
        /// 获取日志详情列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getLogDetailInfoDelegate"></param>
        public async void GetLogDetailListInfo(GetLogDetailInfoRequest model, GetProjectListInfoDelegate getLogDetailInfoDelegate)
        {
            if (model == null)
            {
                return;
            }
            // The detail list is sent to GET_LOGLIST, while QueryLogList uses QUERY_LOGLIST.
            SupervisorLogHttp http = new SupervisorLogHttp();
            await http.SendRequestAndGetResponse(HttpConstant.GET_LOGLIST, model);
            Exception ex = http.ex;
            var result = http.result;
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
            // responseData may be non-null alongside an error when the status was rejected.
            getLogDetailInfoDelegate.Invoke(responseData, ex);
        }

        /// <summary>
        /// 获取市县信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getCityDataInfoDelegate"></param>
        public async void GetCityDataInfo(GetCityInfoRequest model, GetProjectListInfoDelegate getCityDataInfoDelegate)
        {
            if (model == null)
            {
                return;
            }
            // City data here is sent to GET_CITYDATA with a GetCityInfoRequest, not to the
            // CITY_COUNTY_DATA endpoint the other clients use.
            SupervisorLogHttp http = new SupervisorLogHttp();
            await http.SendRequestAndGetResponse(HttpConstant.GET_CITYDATA, model);
            Exception ex = http.ex;
            var result = http.result;
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                // The local result is parsed on the same terms as in the other four methods.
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
            // The callback runs on every path past the null check, with e null only on status
            // 10200.
            getCityDataInfoDelegate.Invoke(responseData, ex);
        }
    }
}
