/*
 * Singleton client for progress-plan data: week plans, daily control plans, city/county data,
 * personnel of the participating units, and the day/week plan update. Each method returns early on
 * a null model and then waits on the inherited requestLock. It sends its model through
 * SendRequestAndGetResponse and converts the inherited ex and result into a JObject and an
 * Exception. It invokes the caller's delegate and releases the lock in finally. The shared ex and
 * result fields are read while the lock is held.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 进度计划Http接口
    /// </summary>
    public class PlanQueryHttp : BaseHttp
    {
        /// <summary>
        /// Callback shared by all five methods. responseData is null when the send or parsing
        /// failed, and e is null only on status 10200.
        /// </summary>
        public delegate void PlanQueryInfoDelegate(JObject responseData, Exception e);

        /// <summary>
        /// Private so GetInStance is the only way to obtain an instance.
        /// </summary>
        private PlanQueryHttp()
        {

        }

        /// <summary>
        /// Created eagerly when the type is first used, and returned by every call to GetInStance.
        /// </summary>
        private static PlanQueryHttp instance = new PlanQueryHttp();
        public static PlanQueryHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 获取周计划列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="weekPlanInfoDelegate"></param>
        public async void GetWeekPlanList(GetWeekPlanInfoRequest model, PlanQueryInfoDelegate weekPlanInfoDelegate) 
        {
            // A null model returns before the lock is taken, so nothing is sent and the callback
            // is never invoked.
            if (model == null)
            {
                return;
            }
            // The lock is taken before the send and released only in finally, after the callback
            // has run. An exception from the send, the parsing or the callback still releases it.
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.GET_WEEKPLAN, model);
            JObject responseData = null;
            if (ex == null)
            {
                string info = string.Empty;
                // A null return means the body was rejected, and info then carries the text used
                // for the error.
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
            // The callback runs while requestLock is still held.
            weekPlanInfoDelegate.Invoke(responseData, ex);
            }
            finally
            {
                // Released on every path past the wait, including when the callback throws.
                requestLock.Release();
            }
        }
        /// <summary>
        /// 获取日管控计划列表信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="dailyControlInfoDelegate"></param>
        public async void GetDailyControlList(GetDailyControlInfoRequest model, PlanQueryInfoDelegate dailyControlInfoDelegate)
        {
            // Same flow as GetWeekPlanList, sent to GET_DAYCONTROL with a
            // GetDailyControlInfoRequest.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.GET_DAYCONTROL, model);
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
            // The callback runs inside the lock; e is null only on status 10200.
            dailyControlInfoDelegate.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 获取市县信息
        /// </summary>
        /// <param name="model"></param>
        /// <param name="cityCountyInfoInfoDelegate"></param>
        public async void GetCityCountyData(CommonRequestModel model, PlanQueryInfoDelegate cityCountyInfoInfoDelegate)
        {
            // This uses the same CITY_COUNTY_DATA endpoint as AntiViolationHttp, but it takes a
            // CommonRequestModel and runs under requestLock.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.CITY_COUNTY_DATA, model);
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
            cityCountyInfoInfoDelegate.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 获取参建方（施工单位/监理单位）人员列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="constructionPersonnelDelegate"></param>
        public async void GetConstructionPersonnelList( ConstructionPersonnelRequest model, PlanQueryInfoDelegate constructionPersonnelDelegate)
        {
            // Same flow, sent to GET_CONSTRUCTIONPERSON with a ConstructionPersonnelRequest.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.GET_CONSTRUCTIONPERSON, model);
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
            // The caller receives the parsed response and error while the lock is held.
            constructionPersonnelDelegate.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 更新日周计划
        /// </summary>
        /// <param name="model"></param>
        /// <param name="constructionPersonnelDelegate"></param>
        public async void UpdateByDayWeek(UpdateByDayWeekPersonnelRequest model, PlanQueryInfoDelegate constructionPersonnelDelegate)
        {
            // This one sends an update rather than a query, but the reply goes through the same
            // status mapping, so success reaches the caller as a null e.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.UPDATE_BY_DAY_WEEK, model);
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
            // The callback runs before the lock is released in finally.
            constructionPersonnelDelegate.Invoke(responseData, ex);
            }
            finally
            {
                // Released even when parsing or the callback throws, so later requests waiting on
                // requestLock can proceed.
                requestLock.Release();
            }
        }
    }
}
