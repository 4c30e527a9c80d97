/*
 * Sends attachment upload and download requests through one shared client and reports each outcome
 * to a callback supplied by the caller. Both public methods hold the inherited request lock around
 * the whole send-and-check sequence. This matters because the outcome is read from the inherited
 * result and ex members after the send, so one call's response is handled before another send
 * begins. A successful download writes the decoded bytes to a file named from the attachment id
 * and type, then marks the attachment as downloaded.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Net.Http;

namespace Com.Caltadex.App.HttpClients
{
    public class AttachmentHttp : BaseHttp
    {
        private static AttachmentHttp instance = new AttachmentHttp();

        private AttachmentHttp()
        {
            // 600 seconds gives ten minutes per request, so long attachment transfers on this
            // singleton are not cut off early.
            httpClient.Timeout = new TimeSpan(0, 0, 600);
        }

        public static AttachmentHttp GetInStance()
        {
            return instance;
        }

        public async void UploadAttachment(AttachRequstModel model, UploadAttachmentDelegate delegateHandle)
        {
            #region send request
            if (model == null)
            {
                return;
            }
            // The lock is taken after the null check, so an early return never leaves it held. The
            // finally block releases it even if the callback throws.
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.ATTACH_UPLOAD, model, false, true);
            #endregion

            #region request or response is err
            if (ex == null)
            {
                string errMsg = string.Empty;
                // A null result means the raw response failed the check, and errMsg carries the
                // reason. Any status other than 10200 becomes an error, and 10503 gets a fixed
                // maintenance message instead of the server's message.
                JObject jResponseData = CheckResponseData(result, out errMsg);
                if (jResponseData == null)
                {
                    ex = new Exception(errMsg);
                }
                else if (jResponseData["status"].ToString() != "10200")
                {
                    if (jResponseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(jResponseData["message"].ToString());
                    }
                }
            }

            #endregion

            #region update ui
            // The callback gets the attachment and point ids so the caller can tell which item
            // finished. A null ex means the upload succeeded.
            delegateHandle.Invoke(model.AttachId, model.PointId, ex);
            }
            finally
            {
                requestLock.Release();
            }
            #endregion
        }

        public async void DownloadAttachment(AttachRequstModel model, DownloadAttachmentDelegate delegateHandle)
        {
            #region send request
            if (model == null)
            {
                return;
            }

            // Unlike upload, download checks connectivity first. It shows a toast and returns
            // without calling the callback or touching the lock.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AppNatureProxy.GetInstance().ToastShow("当前网络不可用，请选择网络！");
                return;
            }
            bool isShowLoading = false;
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.ATTACH_DOWNLOAD, model, false, isShowLoading);
            #endregion

            #region request or response is err
            if (ex == null)
            {
                string errMsg = string.Empty;
                JObject jResponseData = CheckResponseData(result, out errMsg);
                if (jResponseData == null)
                {
                    ex = new Exception(errMsg);
                }
                else if (jResponseData["status"].ToString() == "10200")
                {
                    // ToObject<byte[]> lets Json.NET read attachSource as a base64 string and
                    // return the raw file bytes.
                    byte[] attachSource = jResponseData["data"]["attachSource"].ToObject<byte[]>();
                    var attachFileName = GetAttachFileName(model.AttachId, model.AttachType);
                    // The file is saved before the state update, so the attachment is marked
                    // DownLoadSuccess only after SaveAttachment has returned.
                    DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachSource, attachFileName, model.AttachType);
                    AttachmentBLL.GetInstance().UpdateAttachmentState(model.AttachId, model.PointId, AttachmentStateEnum.DownLoadSuccess);
                }
                else if (jResponseData["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(jResponseData["message"].ToString());
                }
            }

            #endregion

            #region update ui
            delegateHandle?.Invoke(ex);
            }
            finally
            {
                requestLock.Release();
            }
            #endregion
        }

        /// <summary>
        /// Maps the type code to an extension. For example, id "abc" with type "1" gives "abc.aac".
        /// Any type other than "0" or "1" leaves the extension empty, giving "abc.".
        /// </summary>
        private string GetAttachFileName(string fileId, string fileType)
        {
            var fileTypefix = string.Empty;
            switch (fileType)
            {
                case "0":
                    fileTypefix = "jpg";
                    break;
                case "1":
                    fileTypefix = "aac";
                    break;
            }
            return fileId + "." + fileTypefix;
        }
    }
}
