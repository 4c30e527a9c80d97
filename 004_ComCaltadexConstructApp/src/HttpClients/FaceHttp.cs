/*
 * Singleton client for face registration and face detection. Every method returns early on a null
 * model and then waits on the inherited requestLock. It posts the model through
 * SendRequestAndGetResponse, checks the inherited ex and result, and invokes the caller's delegate
 * with the parsed response and any error. The three DetectFace overloads send to the same endpoint
 * and differ only in the delegate they take and in the id and type values they pass back.
 * requestLock is released in finally, so a failed send, parse or callback still frees it.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 人脸识别Http接口
    /// </summary>
    public class FaceHttp : BaseHttp
    {
        /// <summary>
        /// Both of these callbacks receive the parsed response, or null, and the error, which is
        /// null only on status 10200.
        /// </summary>
        public delegate void FaceRegisterDelegate(JObject responseData, Exception e);
        public delegate void DetectFaceDelegate(JObject responseData, Exception e);
        /// <summary>
        /// These variants also receive the id, or the id and type, given to DetectFace, unchanged.
        /// </summary>
        public delegate void DetectFacesDelegate(JObject responseData, Exception e,string id,string type);
        public delegate void DetectFaces1Delegate(JObject responseData, Exception e,string id);

        /// <summary>
        /// Private so GetInStance is the only way to obtain an instance.
        /// </summary>
        private FaceHttp()
        {

        }

        private static FaceHttp instance = new FaceHttp();
        public static FaceHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// 注册人脸
        /// </summary>
        /// <param name="model"></param>
        /// <param name="faceRegisterDelegate"></param>
        public async void FaceRegister(FaceRegisterRequest model, FaceRegisterDelegate faceRegisterDelegate)
        {
            // The null check comes before the lock is taken, so a null model neither blocks nor
            // reaches the callback.
            if (model == null)
            {
                return;
            }
            // The lock is held from before the send until after the callback returns, so the read
            // of the shared ex and result happens while it is held.
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.FACE_REGISTER, model);
                JObject responseData = null;
                if (ex == null)
                {
                    string info = string.Empty;
                    // A null return means the body was rejected, and info carries the reason used
                    // as the error text.
                    responseData = CheckResponseData(result, out info);
                    if (responseData == null)
                    {
                        ex = new Exception(info);
                    }
                    else if (responseData["status"].ToString() != "10200")
                    {
                        // Status 10503 becomes a fixed maintenance notice; any other status except
                        // 10200 takes the server's message field.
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
                // This call sits inside try, so the finally release still runs if the callback
                // throws.
                faceRegisterDelegate.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 检测人脸
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getFaceInfoDelegate"></param>
        public async void DetectFace(DetectFaceRequest model, DetectFaceDelegate getFaceInfoDelegate)
        {
            // Same flow as FaceRegister, but the result goes to a DetectFaceDelegate.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.DETEXT_FACE, model);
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
                getFaceInfoDelegate.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 检测人脸
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getFaceInfoDelegate"></param>
        public async void DetectFace(DetectFaceRequest model, DetectFaces1Delegate getFaceInfoDelegate,string id)
        {
            // The id is never sent to the server; it is only handed back unchanged to the
            // callback.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.DETEXT_FACE, model);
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
                // The id passes through untouched next to the result.
                getFaceInfoDelegate.Invoke(responseData, ex,id);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// 检测人脸
        /// </summary>
        /// <param name="model"></param>
        /// <param name="getFaceInfoDelegate"></param>
        public async void DetectFace(DetectFaceRequest model, DetectFacesDelegate getFaceInfoDelegate,string id,string type)
        {
            // Same null check and locking as the other overloads; id and type are not part of the
            // request.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
                await SendRequestAndGetResponse(HttpConstant.DETEXT_FACE, model);
                JObject responseData = null;

                // Unlike the other overloads, this one parses result even if the send left ex set,
                // and it assigns ex on every branch. An error from the send itself is therefore
                // replaced by the outcome of parsing result.
                string info = string.Empty;
                responseData = CheckResponseData(result, out info);
                if (responseData == null)
                {
                    ex = new Exception(info);
                }
                else if (responseData["status"].ToString() == "10200")
                {
                    // This branch clears ex explicitly because, without an ex == null guard, ex
                    // would otherwise keep whatever the send left there.
                    ex = null;
                }
                else if (responseData["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(responseData["message"].ToString());
                }

                // Both id and type are passed back untouched alongside the result.
                getFaceInfoDelegate.Invoke(responseData, ex,id,type);
            }
            finally
            {
                // The lock is released even when parsing throws.
                requestLock.Release();
            }
        }
    }
}
