/*
 * Sends attachment and project-file requests for the construction app through the inherited
 * sender, writes downloaded bytes to device storage, and marks attachment records complete. Every
 * public method is async void and follows one pattern: it returns early on a null request, waits
 * on requestLock, sends, reads the shared result and ex fields, turns the response status into an
 * exception, and calls the caller's delegate, releasing the lock in finally. Only status 10200
 * counts as success here. Status 10503 gets a fixed maintenance message, and any other status
 * carries the server's message. GetAttachFileName and the records from AttachmentBLL decide the
 * saved file names.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// A single instance is built when the type initializes, and the constructor is private, so
    /// GetInStance is the only way to reach it.
    /// </summary>
    public class AttachmentHttp : BaseHttp
    {
        private AttachmentHttp() {
            // Sets the inherited client's timeout to 600 seconds (ten minutes) for every request
            // this singleton sends.
            httpClient.Timeout =new TimeSpan(0,0,600);
        }
        private static AttachmentHttp instance = new AttachmentHttp();

        public static AttachmentHttp GetInStance() {
            return instance;
        }

        /// <summary>
        /// Uploads one attachment and passes the model's AttachId and PointId back with the
        /// outcome, so the caller can tell which item finished. Nothing local is written or
        /// updated.
        /// </summary>
        public async void UploadAttachment(AttachRequstModelForConstruct model, UploadAttachmentDelegate delegateHandle)
        {
            // A null model returns silently, so the delegate is never invoked for it.
            if (model == null)
            {
                return;
            }
            // requestLock serializes the calls, so the shared result and ex fields read below
            // belong to this request. The finally releases it even if parsing throws.
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.ATTACH_UPLOAD, model, false, true,false);
            // A non-null ex after the send goes straight to the delegate, and result is not
            // parsed.
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                // CheckResponseData returns null when the body cannot be used and puts the reason
                // in analyzeMsg, which becomes the exception text.
                JObject responseData = CheckResponseData(result, out analyzeMsg);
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
            // Runs while requestLock is still held, and has no null check on the delegate.
            delegateHandle.Invoke(model.AttachId, model.PointId, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Downloads an attachment by AttachId, saves it, and marks the local attachment row
        /// Complete. The delegate receives only the exception.
        /// </summary>
        public async void DownloadAttachment(AttachRequstModelForConstruct model, DownloadAttachmentDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.ATTACH_DOWNLOAD, model, false, false,false);
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else
                {
                    if (responseData["status"].ToString() == "10200")
                    {
                        // The content is data.attachSource. Json.NET converts a base64 string
                        // token into the byte array.
                        byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                        string fileName = GetAttachFileName(model.AttachId, model.AttachType);
                        PointInfoEx pointInfo = AttachmentBLL.GetInstance().GetPointInfoExByPointId(model.PointId);
                        // When no point record exists for PointId, nothing is saved and no state
                        // changes, yet the delegate still gets a null ex.
                        if (pointInfo != null)
                        {
                            if (model.AttachType.Equals("0"))
                            {
                                // Type "0" files are nested under folders. For example,
                                // ProjectName "P", ZoneName "Z", RodType "R", Code "C" and
                                // AttachId "a1" give P/Z/R/C/a1.jpg with the platform separator.
                                // Other types keep the bare id and extension.
                                fileName =  System.IO.Path.Combine(new string[]{ pointInfo.ProjectName, pointInfo.ZoneName, pointInfo.RodType, pointInfo.Code ,fileName});
                        }                        
                            DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, fileName, model.AttachType);
                            // Comes after SaveAttachment, so a save that throws leaves the row in
                            // its earlier state.
                            AttachmentBLL.GetInstance().UpdateAttachmentState(model.AttachId, model.PointId, AttachmentStateEnum.Complete);// 本地变更附件表信息
                        }
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            delegateHandle?.Invoke(ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Appends an extension chosen by the type code: "0" gives jpg, "1" aac and "3" data. Any
        /// other code, including "2" or null, leaves it empty, so ("a1", "2") yields "a1." with a
        /// trailing dot.
        /// </summary>
        private string GetAttachFileName(string fileId, string fileType)
        {
            string attachType = string.Empty;
            switch (fileType)
            {
                case "0":
                    attachType = "jpg";
                    break;
                case "1":
                    attachType = "aac";
                    break;
                case "3":
                    attachType = "data";
                    break;
            }
            return fileId+"."+attachType;
        }

        /// <summary>
        /// Same flow as UploadAttachment against another endpoint, reporting models.Id with the
        /// outcome.
        /// </summary>
        public async void AttachmentUpload(AttachmentUploadRequest models,
            AttachmentUploadDelegate delegateHandle) {
            if (models == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.UPLOAD_ATTACH, models, false, true, false);
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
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
            delegateHandle.Invoke(models.Id, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Downloads by model.Id, finds the local record with GetAttachmentsById, saves the file
        /// and marks it Complete. The parsed response goes to the delegate with any error.
        /// </summary>
        public async void DownloadAttach(DownloadAttachRequst model, DownloadAttachDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DOWNLOAD_ATTACH, model, false, false, false);
            JObject responseData = null;
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                // Parsing, base64 decoding and the file write run on a pool thread. The lambda
                // writes responseData and ex, which are read only after the await.
                await Task.Run(() =>
                {
                    responseData = CheckResponseData(result, out analyzeMsg);
                    if (responseData == null)
                    {
                        ex = new Exception(analyzeMsg);
                        // Leaves only the lambda, so the delegate below still runs, with a null
                        // responseData.
                        return;
                    }
                    if (responseData["status"].ToString() == "10200")
                    {
                        byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                        // If this lookup returns null, the next line throws inside the task. The
                        // await rethrows it, the finally releases the lock, and the delegate is
                        // not called.
                        AttachmentInfoForConstruct attachInfo = AttachmentBLL.GetInstance().GetAttachmentsById(model.Id);
                        // An empty type is treated as "0", so the file is saved as AttachId.jpg
                        // with type "0".
                        if (string.IsNullOrEmpty(attachInfo.AttachType))
                        {
                            attachInfo.AttachType = "0";
                        }
                        string fileName = GetAttachFileName(attachInfo.AttachId, attachInfo.AttachType);
                        DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, fileName, attachInfo.AttachType);
                        AttachmentBLL.GetInstance().UpdateAttachmentState(attachInfo.AttachId, attachInfo.PointId, AttachmentStateEnum.Complete);
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                });
            }
            delegateHandle.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
        /// <summary>
        /// Identical to DownloadAttach except that the local record comes from
        /// GetAttachmentsByAttId.
        /// </summary>
        public async void DownloadAttachFromAttId(DownloadAttachRequst model, DownloadAttachDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DOWNLOAD_ATTACH, model, false, false, false);
            JObject responseData = null;
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                await Task.Run(() =>
                {
                    responseData = CheckResponseData(result, out analyzeMsg);
                    if (responseData == null)
                    {
                        ex = new Exception(analyzeMsg);
                        return;
                    }
                    if (responseData["status"].ToString() == "10200")
                    {
                        byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                        AttachmentInfoForConstruct attachInfo = AttachmentBLL.GetInstance().GetAttachmentsByAttId(model.Id);
                        if (string.IsNullOrEmpty(attachInfo.AttachType))
                        {
                            attachInfo.AttachType = "0";
                        }
                        string fileName = GetAttachFileName(attachInfo.AttachId, attachInfo.AttachType);
                        DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, fileName, attachInfo.AttachType);
                        AttachmentBLL.GetInstance().UpdateAttachmentState(attachInfo.AttachId, attachInfo.PointId, AttachmentStateEnum.Complete);
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                });
            }
            delegateHandle.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Writes the bytes under the caller's attachId exactly as given, with type "0" and no
        /// extension, and updates no attachment state.
        /// </summary>
        public async void DownloadAttachInLocal(DownloadAttachRequst model, DownloadAttachDelegate delegateHandle, string attachId)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DOWNLOAD_ATTACH, model, false, false, false);
            JObject responseData = null;
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                await Task.Run(() =>
                {
                    responseData = CheckResponseData(result, out analyzeMsg);
                    if (responseData == null)
                    {
                        ex = new Exception(analyzeMsg);
                        return;
                    }
                    if (responseData["status"].ToString() == "10200")
                    {
                        byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                        DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, attachId, "0");
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                });
            }
            delegateHandle.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Like DownloadAttach, but the record comes from GetAttachmentInfoById as an
        /// AttachmentInfo, and the delegate is invoked only when non-null.
        /// </summary>
        public async void DownloadFaceAttach(DownloadAttachRequst model, DownloadAttachDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstant.DOWNLOAD_ATTACH, model, false, false, false);
            JObject responseData = null;
            string analyzeMsg = string.Empty;
            // Without braces, this if guards only the Task.Run. When ex is set, parsing is skipped
            // and the delegate gets a null responseData along with ex.
            if (ex == null)
            await Task.Run(() =>
            {
                responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                    return;
                }
                if (responseData["status"].ToString() == "10200")
                {
                    byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                    AttachmentInfo attachInfo = AttachmentBLL.GetInstance().GetAttachmentInfoById(model.Id);
                    if (string.IsNullOrEmpty(attachInfo.AttachType))
                    {
                        attachInfo.AttachType = "0";
                    }
                    string fileName = GetAttachFileName(attachInfo.AttachId, attachInfo.AttachType);
                    DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, fileName, attachInfo.AttachType);
                    AttachmentBLL.GetInstance().UpdateAttachmentState(attachInfo.AttachId, attachInfo.PointId, AttachmentStateEnum.Complete);
                }
                else if (responseData["status"].ToString() == "10503")
                {
                    ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                }
                else
                {
                    ex = new Exception(responseData["message"].ToString());
                }
            });
            delegateHandle?.Invoke(responseData, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Saves the whole data field as the file bytes, not data.attachSource. The file goes under
        /// the caller's fileName as type "0", with no state update.
        /// </summary>
        public async void PmsDownload(PmsDownloadRequestModel model, string fileName, DownloadAttachmentDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.PMS_DOWNLOAD, model, false, false, false);
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else
                {
                    if (responseData["status"].ToString() == "10200")
                    {
                        byte[] attachBytes = responseData["data"].ToObject<byte[]>();
                        string _fileName = fileName;
                        DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, _fileName, "0");
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            delegateHandle?.Invoke(ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Logger shared by the project-file methods, used to record the raw responses.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(AttachmentHttp));
        /// <summary>
        /// Requests project files and builds a map from each data item's type to a list of
        /// PhotoUploadDetail entries. Each entry's imagePaths maps a local path to a server fileId.
        /// No file is downloaded here.
        /// </summary>
        public async void PostProjectFile(PostProjectFileRequest models, PhotoUploadDelegate delegateHandle)
        {
            if (models == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.POST_PROJECT_FILE, models, false, false,false);
            // Created before the status check, so the delegate always gets a dictionary, which is
            // empty when the request failed.
            Dictionary<string, List<PhotoUploadDetail>> downloadfilePath = new Dictionary<string, List<PhotoUploadDetail>>();
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else
                {
                    if (responseData["status"].ToString() == "10200")
                    {
                        string path = "";
                        List<PhotoUploadDetail> downloadPath = null;
                        // Base folder for type "0" attachments. Every path below is this folder, a
                        // slash, and the server's fileName.
                        string AttachmentPath = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0");
                        foreach (var item in responseData["data"])
                        {
                            // Logs the full response once per data item.
                            Logger.Logger_Info("PostProjectFile: " + responseData.ToString());
                            // A missing type gives a null key, and the Add below then throws
                            // ArgumentNullException. A repeated type throws ArgumentException. In
                            // both cases the delegate is skipped and only the lock is released.
                            path = item["type"]?.ToString();

                            downloadPath = new List<PhotoUploadDetail>();
                            // list and WJJH are re-parsed from their text, which accepts either a
                            // nested JSON array or a string that holds one.
                            foreach (var subItem in JToken.Parse(item["list"].ToString()))
                            {
                                var _downloadpath = new Dictionary<string, string>();
                                foreach (var subitem2 in JToken.Parse(subItem["WJJH"].ToString()))
                                {
                                    // For example, fileName "p1.jpg" with fileId "f9" adds
                                    // AttachmentPath/p1.jpg -> f9. Two files with the same
                                    // fileName in one WJJH make Add throw.
                                    _downloadpath.Add(AttachmentPath + "/" + subitem2["fileName"].ToString(), subitem2["fileId"].ToString());
                                }
                                // FJLXMC becomes the name and FILETYPE_ID the filetypeId. A
                                // missing field throws NullReferenceException.
                                downloadPath.Add(new PhotoUploadDetail { name = subItem["FJLXMC"].ToString(), filetypeId = subItem["FILETYPE_ID"].ToString(), imagePaths = _downloadpath });
                            }

                            downloadfilePath.Add(path, downloadPath);
                        }
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            delegateHandle.Invoke(downloadfilePath, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Sends the delete request, then parses the response with the same rules as
        /// PostProjectFile, logging the response once on success.
        /// </summary>
        public async void DelPMSProjectFile(DelPMSProjectFileRequest models, PhotoUploadDelegate delegateHandle)
        {
            if (models == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.DELPMS_PROJECT_FILE, models, false, false, false);
            Dictionary<string, List<PhotoUploadDetail>> downloadfilePath = new Dictionary<string, List<PhotoUploadDetail>>();
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else
                {
                    if (responseData["status"].ToString() == "10200")
                    {
                        Logger.Logger_Info("DelPMSProjectFile: " + responseData.ToString());
                        string path = "";
                        List<PhotoUploadDetail> downloadPath = null;
                        string AttachmentPath = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0");
                        foreach (var item in responseData["data"])
                        {
                            path = item["type"]?.ToString();
                            downloadPath = new List<PhotoUploadDetail>();
                            foreach (var subItem in JToken.Parse(item["list"].ToString()))
                            {
                                var _downloadpath = new Dictionary<string, string>();
                                foreach (var subitem2 in JToken.Parse(subItem["WJJH"].ToString()))
                                {
                                    _downloadpath.Add(AttachmentPath +"/"+subitem2["fileName"].ToString(), subitem2["fileId"].ToString());

                                }
                                downloadPath.Add(new PhotoUploadDetail { name = subItem["FJLXMC"].ToString(), filetypeId = subItem["FILETYPE_ID"].ToString(), imagePaths = _downloadpath });
                            }

                            downloadfilePath.Add(path, downloadPath);
                        }
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            delegateHandle.Invoke(downloadfilePath, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// Ignores model.AttachType. The file is always named AttachId.jpg and saved as type "0",
        /// with no point lookup and no state update.
        /// </summary>
        public async void DownloadAttachmentById(AttachRequstModelForConstruct model, DownloadAttachmentDelegate delegateHandle)
        {
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.ATTACH_DOWNLOAD, model, false, false, false);
            if (ex == null)
            {
                string analyzeMsg = string.Empty;
                JObject responseData = CheckResponseData(result, out analyzeMsg);
                if (responseData == null)
                {
                    ex = new Exception(analyzeMsg);
                }
                else
                {
                    if (responseData["status"].ToString() == "10200")
                    {
                        byte[] attachBytes = responseData["data"]["attachSource"].ToObject<byte[]>();
                        string fileName = GetAttachFileName(model.AttachId, "0");                        
                        DeviceEnvironmentProxy.GetInstance().SaveAttachment(attachBytes, fileName, "0");                        
                    }
                    else if (responseData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(responseData["message"].ToString());
                    }
                }
            }
            delegateHandle?.Invoke(ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
    }
}
