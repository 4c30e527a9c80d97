/*
 * Queries a staff list and a single staff detail through the inherited sender. Both methods share
 * one flow and differ only in endpoint and request type. Each holds requestLock across the send
 * and status check and keeps ex in a local. It then calls the StaffQueryDelegate after releasing
 * the lock, passing the parsed body (null when parsing failed) and the error.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class StaffQueryHttp : BaseHttp
    {
        private StaffQueryHttp()
        {
        }

        private static StaffQueryHttp instance = new StaffQueryHttp();

        public static StaffQueryHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// A null model returns without calling the delegate. Status 10200 passes, 10503 gets the
        /// fixed maintenance message, and any other status carries the server's message.
        /// </summary>
        public async void GetStaffQueryList(StaffQueryListRequest model, StaffQueryDelegate StaffQueryListDelegate)
        {
            if (model == null)
            {
                return;
            }
            JObject responseData = null;
            Exception error;
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.STAFF_QUERY_LIST, model, false, false, false);
                if (ex == null)
                {
                    string analyzeMsg = string.Empty;
                    responseData = CheckResponseData(result, out analyzeMsg);
                    if (responseData == null)
                    {
                        ex = new Exception(analyzeMsg);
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
                // Copied inside the lock, because the shared ex can be overwritten once another
                // request acquires it.
                error = ex;
            }
            finally
            {
                requestLock.Release();
            }
            StaffQueryListDelegate.Invoke(responseData, error);
        }

        /// <summary>
        /// Same flow as GetStaffQueryList against the staff detail endpoint.
        /// </summary>
        public async void GetStaffDetail(StaffQueryDetailRequest model, StaffQueryDelegate StaffQueryDetailDelegate)
        {
            if (model == null)
            {
                return;
            }
            JObject responseData = null;
            Exception error;
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.STAFF_QUERY_DETAIL, model, false, false, false);
                if (ex == null)
                {
                    string analyzeMsg = string.Empty;
                    responseData = CheckResponseData(result, out analyzeMsg);
                    if (responseData == null)
                    {
                        ex = new Exception(analyzeMsg);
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
                error = ex;
            }
            finally
            {
                requestLock.Release();
            }
            StaffQueryDetailDelegate.Invoke(responseData, error);
        }
    }
}
