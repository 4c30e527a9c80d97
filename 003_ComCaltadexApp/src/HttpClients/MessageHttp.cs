/*
 * Fetches message lists, message details and to-do messages through one shared MessageHttp
 * instance. Each call waits on the inherited requestLock, sends its request, and reads the
 * inherited ex and result members. It then passes the parsed JSON and any error to the caller's
 * delegate. The lock is held from send to callback, so calls run one at a time and one call cannot
 * overwrite another's ex or result between send and read. Every status other than "10200" becomes
 * an exception, while the parsed response is still handed on.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Newtonsoft.Json.Linq;
using System;
using Plugin.Connectivity;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.App.HttpClients
{
    public class MessageHttp : BaseHttp
    {
        /// <summary>
        /// Eager singleton; GetInStance returns this same object to every caller.
        /// </summary>
        private static MessageHttp instance = new MessageHttp();

        private MessageHttp()
        {

        }

        public static MessageHttp GetInStance()
        {
            return instance;
        }
        /// <summary>
        /// 消息列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="MessageListDelegate"></param>
        public async void GetMessageList(MessageListRequest model, MessageDelegate MessageListDelegate)
        {
            // A null model returns before taking the lock, and the delegate is not called.
            if (model == null)
            {
                return;
            }

            // Serialises the three request methods on this instance. Without it, a second call
            // could replace ex or result while the first is still checking them. The finally block
            // releases the lock even if the send or the delegate throws.
            await requestLock.WaitAsync();
            try
            {
            await base.SendRequestAndGetResponse(HttpConstant.MESSAGE_LIST, model, false, false, false);

            JObject data = null;
            if (ex == null)
            {
                string errorMsg = string.Empty;
                // CheckResponseData returns null when the raw result cannot be used and explains
                // why in errorMsg. That message becomes the exception text.
                data = CheckResponseData(result, out errorMsg);
                if (data == null)
                {
                    ex = new Exception(errorMsg);
                }
                else if (data["status"].ToString() != "10200")
                {
                    // A non-"10200" status keeps data non-null, so the delegate receives both the
                    // response and an exception. "10503" gets a fixed maintenance message, and any
                    // other status uses the server's own message.
                    if (data["status"].ToString().Equals("10503"))
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(data["message"].ToString());
                    }
                }
            }
            // The third argument is false here and in GetMessageDetail, and true only in
            // GetToDoMessage. This lets a shared delegate tell the to-do call apart from the other
            // two.
            MessageListDelegate(data, ex, false);
            }
            finally
            {
                // Released here instead of after the delegate call, so an exception thrown by the
                // delegate cannot leave later requests waiting forever.
                requestLock.Release();
            }
        }
        /// <summary>
        /// 消息详情
        /// </summary>
        /// <param name="model"></param>
        /// <param name="MessageDetailDelegate"></param>
        public async void GetMessageDetail(MessageDetailRequest model, MessageDelegate MessageDetailDelegate)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await base.SendRequestAndGetResponse(HttpConstant.MESSAGE_DETAIL, model, false, false, false);

            JObject data = null;
            if (ex == null)
            {
                string errorMsg = string.Empty;
                data = CheckResponseData(result, out errorMsg);

                if (data == null)
                {
                    // Only the detail request also shows a toast when the response check fails. A
                    // bad status code is reported only through the delegate.
                    ex = new Exception(errorMsg);
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(ex.Message, false));
                }
                else if (data["status"].ToString() != "10200")
                {
                    if (data["status"].ToString().Equals("10503"))
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(data["message"].ToString());
                    }
                }
            }
            // data is null when the request or the response check failed, and otherwise holds the
            // parsed response even if ex is set.
            MessageDetailDelegate(data, ex, false);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 待办消息列表
        /// </summary>
        /// <param name="model"></param>
        /// <param name="MessageListDelegate"></param>
        public async void GetToDoMessage(MessageListRequest model, MessageDelegate MessageListDelegate)
        {
            if (model == null)
            {
                return;
            }

            await requestLock.WaitAsync();
            try
            {
            await base.SendRequestAndGetResponse(HttpConstant.TO_DO_MESSAGE, model, false, false, false);

            JObject data = null;
            if (ex == null)
            {
                string errorMsg = string.Empty;
                data = CheckResponseData(result, out errorMsg);
                if (data == null)
                {
                    ex = new Exception(errorMsg);
                }
                else if (data["status"].ToString() != "10200")
                {
                    if (data["status"].ToString().Equals("10503"))
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(data["message"].ToString());
                    }
                }
            }
            // true marks the result as coming from the to-do request.
            MessageListDelegate(data, ex, true);
            }
            finally
            {
                requestLock.Release();
            }
        }
    }
}
