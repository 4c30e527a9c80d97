/*
 * Sends material entry-test requests to the server through one shared instance and reports each
 * outcome to a caller-supplied callback instead of returning or throwing it. Every method takes
 * the same path. A null model ends the call; otherwise the inherited SendRequestAndGetResponse is
 * awaited with a fixed HttpConstant endpoint. Only if the inherited ex is still null is the
 * inherited result parsed by CheckResponseData and its status checked. A missing or failing
 * response becomes an Exception that reaches the callback together with whatever JSON was parsed.
 * The methods are async void, so a caller cannot await them and learns of completion only through
 * the callback.
 */
using System;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// Relies on BaseHttp for the send step, for CheckResponseData and for the ex and result
    /// members that every method reads after its await; this class only picks the endpoint and
    /// interprets the status.
    /// </summary>
    public class MaterialAcceptanceHttp: BaseHttp
    {
        /// <summary>
        /// The private constructor leaves the static instance below as the only object of this
        /// class, reached through GetInStance.
        /// </summary>
        MaterialAcceptanceHttp() { }
        public static MaterialAcceptanceHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// Static field initializers run before the field is first read, so GetInStance cannot
        /// return null even though this field is declared after it.
        /// </summary>
        static MaterialAcceptanceHttp instance = new MaterialAcceptanceHttp();
        /// <summary>
        /// 获取进场试验列表
        /// </summary>
        public async void GetMaterialList(GetMaterialAcceptanceListRequest model, MaterialDelegate materialListDelegate)
        {
            // A null model ends the call silently: nothing is sent and the callback is never
            // invoked, so a caller waiting on the callback hears nothing.
            if (model == null)
            {
                return;
            }
            // The outcome of the send is not taken from a return value; the lines below read the
            // inherited ex and result members once the await completes.
            await base.SendRequestAndGetResponse(HttpConstant.GET_MATERIA_LIST, model,
            false, false, false);
            // Stays null when ex was already set by the send, so the callback then receives a null
            // response with that exception.
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                // CheckResponseData yields the parsed object or null; in the null case its out
                // message becomes the exception text.
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    // Any status other than "10200" is a failure. "10503" gets a fixed notice that
                    // the service is being upgraded and to try again later. Any other failing
                    // status, say "10999" with message "x", becomes Exception("x") while response
                    // keeps the parsed object.
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            // The callback can receive a non-null response together with an exception when the
            // server answered with a failing status, so callers must test the exception first.
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 获取进场试验详情
        /// </summary>
        public async void GetMaterialDetail(MaterialDetailRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Same flow as the list request; only the MaterialDetailRequest payload and the
            // GET_MATERIA_DETAIL endpoint differ.
            await base.SendRequestAndGetResponse(HttpConstant.GET_MATERIA_DETAIL, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 解锁进场试验详情
        /// </summary>
        public async void DelMaterialDetail(MaterialDetailRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Posts to UNLOCK_MATERIA with the same MaterialDetailRequest type the detail lookup
            // uses; the status handling below matches the list request.
            await base.SendRequestAndGetResponse(HttpConstant.UNLOCK_MATERIA, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 进场试验-提交进场试验单
        /// </summary>
        public async void SubmitMaterialTables(SubmitAcceptanceRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Submits through ADD_MATERI_TABLE; on a failing status the callback still gets the
            // server's parsed reply next to the exception built from its message field.
            await base.SendRequestAndGetResponse(HttpConstant.ADD_MATERI_TABLE, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 进场试验-详情-拒收原因
        /// </summary>
        public async void RefuseReasonMaterialDetail(RefuseReasonMaterialRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Asks REFUSE_REASON with a RefuseReasonMaterialRequest; the response checks are the
            // same as in the list request.
            await base.SendRequestAndGetResponse(HttpConstant.REFUSE_REASON, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 获取 试验数据来源库或原材料台账
        /// </summary>
        public async void GetMaterialAccepptCheckLibrary(SampleLibraryRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Queries ACCEPPT_CHECK_LIBRARY with a SampleLibraryRequest and reuses the same status
            // mapping as the other methods.
            await base.SendRequestAndGetResponse(HttpConstant.ACCEPPT_CHECK_LIBRARY, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
        /// <summary>
        /// 进场试验-申请数据来源库
        /// </summary>
        public async void ApplyCheckLibrary(ApplyDataRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Sends the ApplyDataRequest to LIBRARY_DATA_APPLY; as with the other methods, a null
            // model above means no callback at all.
            await base.SendRequestAndGetResponse(HttpConstant.LIBRARY_DATA_APPLY, model,
            false, false, false);
            JObject response = null;
            if (ex == null)
            {
                string message = string.Empty;
                response = base.CheckResponseData(result, out message);
                if (response == null)
                {
                    ex = new Exception(message);
                }
                else if (((JValue)response["status"]).ToString() != "10200")
                {
                    if (((JValue)response["status"]).ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(((JValue)response["message"]).ToString());
                    }
                }
            }
            materialListDelegate(response, ex);
        }
    }
}
