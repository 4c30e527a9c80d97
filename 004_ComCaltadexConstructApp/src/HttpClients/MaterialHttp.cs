/*
 * Client for the material endpoints: listing, detail lookup and submission. Each method sends its
 * model via SendRequestAndGetResponse, validates the reply with CheckResponseData, and reports
 * through a MaterialDelegate with the parsed JObject and an exception. A null model produces no
 * request and no callback. Only status "10200" leaves ex null, "10503" yields the maintenance
 * text, and any other status yields the reply's "message" while still passing the body.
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
    public class MaterialHttp : BaseHttp
    {
        /// <summary>
        /// Single eagerly built instance; the private constructor keeps it unique.
        /// </summary>
        private static MaterialHttp instance = new MaterialHttp();
        private MaterialHttp() { }
        public static MaterialHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// Posts a MaterialListRequest to MATERIA; the whole reply is returned, so extracting list
        /// entries is left to the caller.
        /// </summary>
        public async void GetMaterialList(MaterialListRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.MATERIA, model);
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
            materialListDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against MATERIA_DETAIL; the parameter is named materialListDelegate here too,
        /// but it is simply this call's callback.
        /// </summary>
        public async void GetMaterialDetails(MaterialDetailsRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.MATERIA_DETAIL, model);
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
            materialListDelegate.Invoke(resultJObject, ex);
        }
        /// <summary>
        /// Same flow against MATERIA_SUBMIT; success is reported only as ex being null.
        /// </summary>
        public async void SubmitMaterial(SubmitMaterialRequest model, MaterialDelegate materialListDelegate)
        {
            if (model == null)
            {
                return;
            }
            var result = await SendRequestAndGetResponse(HttpConstant.MATERIA_SUBMIT, model);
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
            materialListDelegate.Invoke(resultJObject, ex);
        }
    }
}
