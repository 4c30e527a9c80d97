/*
 * Lets a user refuse a material acceptance record with a written reason and optional photos, then
 * uploads those photos. SubmitRefuseHandle checks the reason, builds a JSON attachment list and
 * sends the refusal request. RefuseCallBack then records the refusal locally and either finishes
 * or hands the photos to SubmitAttachs. Each upload callback raises shared counters, and
 * FinishAttachs closes the flow once every photo has been counted. Detail must be set through the
 * constructor first, because both the request and the local updates read its MaterialId.
 */
using System;
using Xamarin.Forms;
using System.Collections.Generic;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.ConstructApp.BLL;
using System.Linq;
using System.IO;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class RefuseReasonViewModel: BaseProjectViewModel
    {
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();
        private string _refuseReason = "";

        /// <summary>
        /// Bound to the reason input and raises change notification on every set.
        /// SubmitRefuseHandle and RefuseCallBack both read the current value.
        /// </summary>
        public string RefuseReason
        {
            get
            {
                return _refuseReason;
            }
            set
            {
                _refuseReason = value;
                OnPropertyChanged("RefuseReason");
            }
        }

        private List<string> _photoList = new List<string>();
        /// <summary>
        /// Holds photo file paths. Only each file name without its extension is used later, as both
        /// the file id and the attachment id.
        /// </summary>
        public List<string> PhotoList
        {
            get
            {
                return _photoList;
            }
            set
            {
                _photoList = value;
                OnPropertyChanged("PhotoList");
            }
        }

        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle, true);
            }
        }

        public SafeCommand SubmitRefuseCommand
        {
            get
            {
                return new SafeCommand(SubmitRefuseHandle, true);
            }
        }

        /// <summary>
        /// Checks the reason before anything is sent. Whitespace-only input is rejected first, then
        /// anything over 500 string characters, and each failure shows a toast and returns.
        /// </summary>
        private void SubmitRefuseHandle(object para)
        {
            if (string.IsNullOrWhiteSpace(RefuseReason))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拒签原因不能为空"));
                return;
            }
            if (RefuseReason.Length > 500)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拒签原因不能超过500个字"));
                return;
            }
            // The original extension is dropped and ".jpg" is always appended; for example,
            // "/p/abc.png" becomes fileId "abc" and fileName "abc.jpg".
            var _photoListSub = PhotoList.Select(x => Path.GetFileNameWithoutExtension(x)).Select((x) => new AttachFile
                {
                    fileId = x,fileName = x + ".jpg"
                }
            ).ToList();

            // Builds the JSON array by hand, adding a comma before every entry after the first;
            // with ids a and b the result is
            // [{"fileId":"a","fileName":"a.jpg"},{"fileId":"b","fileName":"b.jpg"}], and with no
            // photos it is [].
            var enclosure = "[";
            foreach (var item in _photoListSub)
            {
                if (enclosure.Length > 1)
                {
                    enclosure += ",";
                }
                enclosure += "{\"fileId\":\"" + item.fileId + "\",\"fileName\":\"" + item.fileName + "\"}";
            }
            enclosure += "]";


            // This loading modal is closed in the finally block of RefuseCallBack.
            CrossModalViewFactory.Current.PushCustomModal(" 加载中...", 160, 100);

            var refuseReasonRequest = new RefuseReasonMaterialRequest();
            refuseReasonRequest.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            refuseReasonRequest.yszId = Detail.MaterialId;
            refuseReasonRequest.auditResult = "拒签";
            refuseReasonRequest.auditOpinion = RefuseReason;
            refuseReasonRequest.enclosure = enclosure;
            refuseReasonRequest.created = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            refuseReasonRequest.createdName = SharedPreferencesProxy.GetInstance().GetFunc("Username");
            refuseReasonRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // The result comes back through RefuseCallBack rather than as a return value.
            MaterialAcceptanceHttp.GetInStance().RefuseReasonMaterialDetail(refuseReasonRequest, RefuseCallBack);
        }

        /// <summary>
        /// Per-batch upload counters that SubmitAttachs resets. attachCount counts photos handled
        /// either way, and the batch is complete when it equals attachHttpRequestCount.
        /// </summary>
        private int attachHttpRequestCount = 0;
        private int attachUploadSuccess = 0;
        private int attachUploadError = 0;
        private int attachCount = 0;
        public MaterialAcceptanceProject Detail ;
        public RefuseReasonViewModel(MaterialAcceptanceProject Detail){
            this.Detail = Detail;
        }
        /// <summary>
        /// On a request error, hides the alert label, shows a friendly message on the main thread
        /// and stops without any local change. On success, marks the record refused, stores the
        /// reason, then continues with the photos.
        /// </summary>
        private void RefuseCallBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {
            try
            {
                if (ex != null)
                {
                    string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        AppNatureProxy.GetInstance().ToastShow(message);
                    });
                    return;
                }
                MaterialAcceptanceProjectBLL.GetInstance().UpdateVisaRefusedState(Detail.MaterialId);
                MaterialAcceptanceProjectBLL.GetInstance().SetReasonsRefusal(RefuseReason,Detail.MaterialId);
                var _photoListSub = new List<AttachmentInfoForConstruct>();
                // The Select runs only for its Add side effect, and ToList forces it to run. Each
                // photo is registered with attach type "0" and state NeedCommint, linked to this
                // material.
                PhotoList.Select(x => Path.GetFileNameWithoutExtension(x)).Select((x) =>
                {
                    _photoListSub.Add(new AttachmentInfoForConstruct{
                        Id = x,AttachId = x,AttachType = "0",ImageType = "图片",
                        PointId = Detail.MaterialId,PointType = "",SurveyId="",Status = AttachmentStateEnum.NeedCommint}
                );return x;}
                ).ToList();
               // With no photos, the flow finishes here. Otherwise SubmitAttachs shows the result
               // once the last photo is handled.
               if(_photoListSub.Count < 1){
                   AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功"));
                   Pop();
               }else{
                   SubmitAttachs(_photoListSub);
               }

            }
            catch (Exception)
            {
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }
		/// <summary>
		/// Clears the counters before sending, so totals from an earlier batch cannot be mixed in,
		/// then shows progress starting at zero.
		/// </summary>
		private void SubmitAttachs(List<AttachmentInfoForConstruct> imageDatas)
		{
			attachUploadSuccess = 0;
            attachUploadError = 0;
			attachCount = 0;
			attachHttpRequestCount = imageDatas.Count;

			if (attachHttpRequestCount == 0)
			{
				return;
			}

			var loadingTxt = "附件上传中：0／" + attachHttpRequestCount;
			CrossModalViewFactory.Current.PushCustomModal(loadingTxt, 200, 100);

			foreach (var item in imageDatas)
			{

				string directoryPath = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(item.AttachType);
				// Reads the photo from the attachment folder for its type, named by the attachment
				// id plus ".jpg", matching the file names sent in the refusal request.
				string savepath = System.IO.Path.Combine(directoryPath, item.AttachId + ".jpg");

				AttachmentUploadRequest request = new AttachmentUploadRequest();
                        request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
						request.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
	                    request.Id = item.Id;
	                    request.AttachId = item.AttachId;
	                    request.AttachType = item.AttachType;
	                    request.PointId = item.PointId;
	                    request.ImageType = item.ImageType;
	                    request.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(savepath);
                // A file that cannot be read still counts toward attachCount but starts no upload;
                // it may be the last one counted, so the final check runs here too.
                if(request.AttachSource== null){
                    attachCount++;
                    FinishAttachs();
                }else{
	                    AttachmentHttp.GetInStance().AttachmentUpload(request, UploadAttachHandle);
                }
            }
        }

		/// <summary>
		/// Uploads the attach handle.
		/// </summary>
		/// <param name="id">Identifier.</param>
		/// <param name="ex">Ex.</param>
		private void UploadAttachHandle(string id, Exception ex)
		{

			attachCount++;

			if (ex != null)
			{
				attachUploadError++;
			}
			else
			{
				attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.Committed);
				attachUploadSuccess++;
			}

			// The progress text counts successes only; for example, with 3 photos where the second
			// fails, the readings are 1/3, 1/3, 2/3.
			var loadingTxt = string.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
			CrossModalViewFactory.Current.PushCustomModal(loadingTxt, 200, 100);
			FinishAttachs();
		}

		/// <summary>
		/// Closes the batch once every photo has been handled.
		/// </summary>
		private void FinishAttachs()
		{
			// Runs after every handled photo but acts only on the last one. For example, 3 photos
			// with one unreadable file give attachCount 1 right away and 3 after two callbacks; if
			// either upload failed, a failure count is shown and the page stays open, otherwise
			// success is shown and the page is popped.
			if (attachHttpRequestCount == attachCount)
			{

				if (attachUploadError > 0)
				{
					AlertUtils.DisplayAlert(new DisplayToastOptionModel(attachUploadError + "个附件上传失败"));
					CrossModalViewFactory.Current.PopCustomModal();
				}
				else
				{
					CrossModalViewFactory.Current.PopCustomModal();
					AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功"));
                    Pop();
				}
			}
		}
    }
}
