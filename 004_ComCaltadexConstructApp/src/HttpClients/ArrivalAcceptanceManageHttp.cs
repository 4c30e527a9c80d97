/*
 * Sends the arrival-acceptance, project, material and supplies requests through one shared
 * instance obtained from GetInStance. Every public method runs the same sequence: a null request
 * returns at once with no callback. Otherwise it awaits the inherited requestLock, sends the
 * request to one HttpConstant endpoint through SendRequestAndGetResponse, checks the inherited ex,
 * then parses and checks the reply. It reports through an ArrivalAcceptanceManageHttpDelegate and
 * releases the lock in finally. The methods are async void, so callers cannot await them and learn
 * the outcome only through the delegate, which runs while the lock is still held.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;
using System;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 到货验收管理
    /// </summary>
    public class ArrivalAcceptanceManageHttp : BaseHttp
    {

        /// <summary>
        /// Built by the static initializer; with the constructor private, this is the only
        /// instance, and GetInStance returns it.
        /// </summary>
        private static ArrivalAcceptanceManageHttp instance = new ArrivalAcceptanceManageHttp();
        private ArrivalAcceptanceManageHttp()
        {
        }

        public static ArrivalAcceptanceManageHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// Result contract for all methods here: responseData is null when the reply could not be
        /// parsed or the send left ex set. e is set whenever the call failed, and on a non-10200
        /// status both arguments are non-null.
        /// </summary>
        public delegate void ArrivalAcceptanceManageHttpDelegate(JObject responseData, Exception e);
        /// <summary>
        /// 到货验收工单列表查询接口
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void ArrivAlcceptanceListRequest(ArrivAlcceptanceListRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            // No request means no lock, no send and no callback, so a caller waiting on the
            // delegate hears nothing.
            if (request == null)
            {
                return;
            }
            // Held across the send, the parse and the callback; released only in the finally
            // block.
            await requestLock.WaitAsync();
            try
            {
            // Besides the request, SendRequestAndGetResponse gets the endpoint constant and three
            // flags; every method in this class passes false for all three.
            String result = await SendRequestAndGetResponse(HttpConstant.ARRIVAL_ACCECPTENCE_LIST, request, false,false,false);
            JObject jsonObject = null;
            // ex is read as the send left it; when it is set, parsing is skipped and the delegate
            // receives a null object with that exception.
            if (ex == null)
            {
                string message=string.Empty;
                // A null result means the reply was unusable; the out message then becomes the
                // exception text.
                jsonObject = CheckResponseData(result,out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    // Only status 10200 counts as success. Any other status sets ex but keeps
                    // jsonObject, so the callback gets both. A reply with no status key throws at
                    // ToString, and the finally still releases the lock.
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            // Status 10503 is replaced by a fixed notice that the service is being
                            // upgraded and maintained, in place of the server's own message.
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // Reached on success and on each handled failure alike; a null delegate throws here,
            // still inside the try.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                // Releasing in finally means an exception from parsing or from the callback cannot
                // leave the lock held.
                requestLock.Release();
            }
        }
        /// <summary>
        /// 到货验收工单查询城市区域
        /// </summary>
        /// <param name="request"></param>
        /// <param name="cityCountyInfoInfoDelegate"></param>
        public async void GetCityCountyData(GetCityCountyRequest request, ArrivalAcceptanceManageHttpDelegate cityCountyInfoInfoDelegate)
        {
            // Same guard as the list query: a null GetCityCountyRequest takes no lock and triggers
            // no callback.
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends the GetCityCountyRequest to CITY_COUNTY_DATA with the same three false flags.
            String result = await SendRequestAndGetResponse(HttpConstant.CITY_COUNTY_DATA, request, false, false, false);
            // Starts null, so the paths that skip parsing hand the delegate a null object.
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    // The status token is compared as text, so both a JSON number 10200 and the
                    // string "10200" count as success.
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The area data comes back as a raw JObject. cityCountyInfoInfoDelegate must test e
            // first, because a failing status still delivers the object.
            cityCountyInfoInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 到货验收工单详情查询多条物资详情接口
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void GetListDatas(SubmitIDRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            // A null SubmitIDRequest is dropped here before the lock, with no callback.
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A SubmitIDRequest goes to ARRIVAL_INFORMATION, and the reply stays an untyped
            // JObject for the callback to read.
            String result = await SendRequestAndGetResponse(HttpConstant.ARRIVAL_INFORMATION, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // The reply's message field is used verbatim as the error text; if
                            // that key is absent, ToString throws here.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // Whatever the outcome, workOrderInfoDelegate is called before the lock is released.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 项目列表接口
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SelectProjectListRequest(SelectProjectListRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A SelectProjectListRequest is sent to SELECT_PROJECT_LIST; any paging or filter
            // values travel inside the request object and are not read here.
            String result = await SendRequestAndGetResponse(HttpConstant.SELECT_PROJECT_LIST, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    // The exception text here is CheckResponseData's out message, not anything
                    // from the server's status.
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The full reply is handed over; pulling any list out of it is left to the callback.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 物资列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SelectMaterialListRequest(SelectMaterialListRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends the SelectMaterialListRequest to SELECT_MATERIAL_LIST; the request object is
            // passed through untouched.
            String result = await SendRequestAndGetResponse(HttpConstant.SELECT_MATERIAL_LIST, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            // A 10503 status gives the fixed maintenance notice even when the
                            // reply carries its own message.
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // On success, e is whatever ex holds after the send and the checks, and jsonObject is
            // the parsed reply.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 取消发布
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void CancelReleaseRequest(IDRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // An IDRequest is sent to UN_PUBLISH; success is judged only by the status field, and
            // the payload is not inspected.
            String result = await SendRequestAndGetResponse(HttpConstant.UN_PUBLISH, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The callback learns of success only by e being null; nothing else in the reply is
            // checked here.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 发布
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void ReleaseRequest(IDSRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Takes an IDSRequest, unlike CancelReleaseRequest's IDRequest, and sends it to
            // RELEASE.
            String result = await SendRequestAndGetResponse(HttpConstant.RELEASE, request, false,false,false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // Any failing status other than 10503 passes the server's own message
                            // text through to the callback.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 提交
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SubmitRequest(JaltaTor.Common.Models.RequestModels.ArrivalAcceptanceManage.SubmitRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // The request type comes from
            // JaltaTor.Common.Models.RequestModels.ArrivalAcceptanceManage, which has no using
            // directive here, hence the full name in the signature. It is sent to SUBMIT.
            String result = await SendRequestAndGetResponse(HttpConstant.SUBMIT, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            // The submit outcome reaches the caller only here; because the method is async void,
            // nothing else reports it.
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 物资验收列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SuppliesAcceptanceRequest(JaltaTor.Common.Models.RequestModels.SuppliesQuery.MaterialAcceptedRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A MaterialAcceptedRequest from the SuppliesQuery namespace goes to
            // SUPPLIES_ACCEPTANCE_LIST.
            String result = await SendRequestAndGetResponse(HttpConstant.SUPPLIES_ACCEPTANCE_LIST, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // Server-provided message text becomes the exception for every failing
                            // status except 10503.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 物资验收单条详情
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SuppliesDetailsRequest(JaltaTor.Common.Models.RequestModels.SuppliesQuery.SuppliesDetailsRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A SuppliesDetailsRequest is sent to GET_MATERIAL_ACCEPTEDONE.
            String result = await SendRequestAndGetResponse(HttpConstant.GET_MATERIAL_ACCEPTEDONE, request, false, false,false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // A reply that parses but reports failure still reaches the delegate,
                            // paired with this exception.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 物资验收进场验收列表
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SuppliesGoodsAcceptanceListRequest(JaltaTor.Common.Models.RequestModels.SuppliesQuery.SuppliesGoodsAcceptanceListRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // Sends the SuppliesGoodsAcceptanceListRequest to GET_MATERIAL_CHECK_ACCEPPT_LIST.
            String result = await SendRequestAndGetResponse(HttpConstant.GET_MATERIAL_CHECK_ACCEPPT_LIST, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // A reply without a message key would throw at ToString here; the
                            // finally below still frees the lock.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 物资验收进场验收单条详情
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void SuppliesGoodsDetailsRequest(JaltaTor.Common.Models.RequestModels.SuppliesQuery.SuppliesGoodsDetailsRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // A SuppliesGoodsDetailsRequest is sent to GET_ARRIVAL_DETAILS.
            String result = await SendRequestAndGetResponse(HttpConstant.GET_ARRIVAL_DETAILS, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // The server's message field becomes the exception text for any
                            // failing status other than 10503.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 验收开单材料统计表查询接口
        /// </summary>
        /// <param name="request"></param>
        /// <param name="workOrderInfoDelegate"></param>
        public async void AcceptanceStandardCardRequest(JaltaTor.Common.Models.RequestModels.SuppliesQuery.AcceptanceStandardCardRequest request, ArrivalAcceptanceManageHttpDelegate workOrderInfoDelegate)
        {
            if (request == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            // An AcceptanceStandardCardRequest is sent to ACCEPTANCE_STANDARD_CARD.
            String result = await SendRequestAndGetResponse(HttpConstant.ACCEPTANCE_STANDARD_CARD, request, false, false, false);
            JObject jsonObject = null;
            if (ex == null)
            {
                string message = string.Empty;
                jsonObject = CheckResponseData(result, out message);
                if (jsonObject == null)
                {
                    ex = new Exception(message);
                }
                else
                {
                    if (!jsonObject["status"].ToString().Equals("10200"))
                    {

                        if (jsonObject["status"].ToString().Equals("10503"))
                        {
                            ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                        }
                        else
                        {
                            // The server's message field is wrapped unchanged in the exception.
                            ex = new Exception(jsonObject["message"].ToString());
                        }
                    }
                }
            }
            workOrderInfoDelegate(jsonObject, ex);
            }
            finally
            {
                // As in the other methods, the lock is freed only after the delegate has returned,
                // so a slow callback delays anything else waiting on requestLock.
                requestLock.Release();
            }
        }

    }
}
