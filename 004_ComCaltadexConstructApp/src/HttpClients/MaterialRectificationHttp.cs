/*
 * Sends material rectification requests to the server through one shared instance and passes each
 * outcome to the MaterialDelegate callback declared in this class, instead of returning or
 * throwing it. Each method ends silently on a null model. Otherwise it awaits the inherited
 * SendRequestAndGetResponse with its HttpConstant endpoint, then reads the inherited ex and result
 * members. Parsing happens only when ex is null, and any status other than "10200" is turned into
 * an Exception. Callers cannot await these async void methods and must rely on the callback.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    public class MaterialRectificationHttp : BaseHttp
    {
        /// <summary>
        /// The private constructor makes the static instance below the only object, and static
        /// initialization guarantees it exists before GetInStance first returns it.
        /// </summary>
        MaterialRectificationHttp() { }
        public static MaterialRectificationHttp GetInStance()
        {
            return instance;
        }
        static MaterialRectificationHttp instance = new MaterialRectificationHttp();
        /// <summary>
        /// responseData is null whenever the send or CheckResponseData failed, and e is null only
        /// when the server answered with status "10200"; a failing status delivers both a parsed
        /// object and an exception.
        /// </summary>
        public delegate void MaterialDelegate(JObject responseData, Exception e);
        /// <summary>
        /// 获取物资整改列表
        /// </summary>
        public async void GetMaterialRectificationList(GetMaterialRectificationInfoRequest model, MaterialDelegate materialDelegate)
        {
            // A null model gets no request and no callback, so a caller relying on the callback
            // receives no signal.
            if (model == null)
            {
                return;
            }
            await base.SendRequestAndGetResponse(HttpConstant.MATERIA_RECTIFICATION, model,
            false, false, false);
            JObject response = null;
            // A non-null ex from the send skips parsing and is handed to the callback unchanged
            // with a null response.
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
                    // "10503" is mapped to a fixed notice that the service is under upgrade and to
                    // retry later; every other failing status uses the server's message field as
                    // the exception text.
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
            materialDelegate(response, ex);
        }
        /// <summary>
        /// 删除物资整改详情
        /// </summary>
        public async void DelMaterialDetails(HandleMaterialRectificationInfoRequest model, MaterialDelegate delMaterialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Deletion and the detail lookup below take the same
            // HandleMaterialRectificationInfoRequest type; only the endpoint,
            // DELETE_MATERIA_RECTIFICATION here, decides what the server does.
            await base.SendRequestAndGetResponse(HttpConstant.DELETE_MATERIA_RECTIFICATION, model,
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
            delMaterialListDelegate(response, ex);
        }
        /// <summary>
        ///  获取物资整改详情
        /// </summary>
        public async void GetCheckMaterialDetails(HandleMaterialRectificationInfoRequest model, MaterialDelegate getCheckMaterialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Reads details through MATERIA_RECTIFICATION_CHECK with the same request type as the
            // deletion above.
            await base.SendRequestAndGetResponse(HttpConstant.MATERIA_RECTIFICATION_CHECK, model,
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
            getCheckMaterialListDelegate(response, ex);
        }
        /// <summary>
        /// 提交物资整改详情
        /// </summary>
        public async void SubmitCheckMaterialDetails(SubmitMaterialRectificationInfoRequest model, MaterialDelegate submitCheckMaterialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            // Submits through SUBMIT_RECTIFICATION_DETAILS; the status handling is the same as in
            // the list request.
            await base.SendRequestAndGetResponse(HttpConstant.SUBMIT_RECTIFICATION_DETAILS, model,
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
            submitCheckMaterialListDelegate(response, ex);
        }
    }
}
