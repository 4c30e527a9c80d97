/*
 * Lets a user take photos for a zone and upload them in one request. The constructor seeds a
 * single attachment list with the add-image placeholder and hands that list to PhotoUtils.
 * Submitting runs SubmitPaiZhaoHandle, then SubmitCustomMaterial, which checks that there are
 * photos, asks for confirmation and shows a busy modal. It then calls SendUploadAttachHttp, which
 * reads each photo's bytes and posts them with PaizhaoCallBack as the completion handler. The
 * callback closes the modal, reports the outcome and leaves the page, while the catch in
 * SendUploadAttachHttp closes the modal itself on failure.
 */
using System.Collections.Generic;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;
using System.Linq;
using System;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.HttpClients;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.CrossModal;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class UserAddPhotoViewModel:BasePointDetialViewModel
    {
        /// <summary>
        /// Gets or sets the page model.
        /// </summary>
        /// <value>The page model.</value>
        public UserAddPhotoPageModel pageModel { get; set; }

        /// <summary>
        /// Logger
        /// </summary>
        static ILogger Logger = LoggerFactory.GetLogger(typeof(UserAddPhotoViewModel));

        /// <summary>
        /// The list starts with only the placeholder path, which is the add-photo tile; the same
        /// list object goes to PhotoUtils, and editing is always on.
        /// </summary>
        public UserAddPhotoViewModel(string zoneId)
        {
            pageModel = new UserAddPhotoPageModel();
            pageModel.IsEnable = true;
            pageModel.zoneId = zoneId;
            pageModel.Attachments = new Dictionary<string, List<string>>();
            var attachmentPaths = new List<string>();
            attachmentPaths.Add("JaltaTor.Common.Images.addimage.png");
            pageModel.Attachments.Add("设计监理拍照图片", attachmentPaths);
            pageModel.photoUtils = new PhotoUtils(zoneId, pageModel.Attachments["设计监理拍照图片"], pageModel.IsEnable);
        }

        /// <summary>
        /// FInish命令
        /// </summary>
        /// <value>The finish command.</value>
        public SafeCommand FinishCommand
        {
            get
            {
                // Each read wraps the inherited FinishHandle in a new SafeCommand.
                return new SafeCommand(FinishHandle, true);
            }
        }

        /// <summary>
        /// Gets the submit paizhao command.
        /// </summary>
        /// <value>The submit paizhao command.</value>
        public SafeCommand SubmitPaiZhaoCommand
        {
            get
            {
                return new SafeCommand(SubmitPaiZhaoHandle, true);
            }
        }

        /// <summary>
        /// 提交拍照按钮事件
        /// </summary>
        /// <param name="paramter">Paramter.</param>
        private void SubmitPaiZhaoHandle(object paramter)
        {
            try
            {
                // SubmitCustomMaterial is async void, so this catch sees only exceptions thrown
                // before its first await.
                SubmitCustomMaterial();
            }
            catch (Exception ex)
            {
                var errorMsg = "method:SubmitPaiZhaoHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }

        /// <summary>
        /// Submits the custommaterial.
        /// </summary>
        private async void SubmitCustomMaterial()
        {
            // Counts the photos under the one key, leaving out the add-image placeholder tile.
            if (pageModel.Attachments["设计监理拍照图片"].Count(p => p != "JaltaTor.Common.Images.addimage.png") <= 0)
            {
                await Application.Current.MainPage.DisplayAlert("提示", "照片数据为空，不能提交", "确定");
                return;
            }

            // Cancelling returns with nothing sent and no busy modal shown.
            var flag = await Application.Current.MainPage.DisplayAlert("提示", "是否确定提交数据？", "确定", "取消");
            if (!flag)
                return;
            try
            {
                // The busy modal stays up until PaizhaoCallBack pops it; SendUploadAttachHttp is
                // async void and catches its own exceptions, popping the modal itself.
                CrossModalViewFactory.Current.PushCustomModal("提交拍照数据中...", 160, 100);
                SendUploadAttachHttp();
            }
            catch (Exception ex)
            {
                var errorMsg = "method:SubmitCustomMaterial, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }   
        }

        /// <summary>
        /// Sends the upload attach http.后台接收拍照数据的方法
        /// </summary>
        private async void SendUploadAttachHttp()
        {
            try
            {
                // Attachments.Count is the number of keys, here one, not the number of photos.
                Logger.Logger_Info("发送附件数量：" + pageModel.Attachments.Count + ",启动时间：" + DateTime.Now);
                // The placeholder is removed before the paths are read, so only real photo files
                // are turned into bytes.
                pageModel.Attachments["设计监理拍照图片"].Remove("JaltaTor.Common.Images.addimage.png");

                var listAttachSource = new List<byte[]>();
                foreach (var item in pageModel.Attachments["设计监理拍照图片"])
                {
                    // Bytes are added in list order, so AttachSourceList follows the photo order
                    // on the page.
                    var attachmentDataSourceForConstruct = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(item);
                    listAttachSource.Add(attachmentDataSourceForConstruct);
                }


                // ImageType repeats the attachment key under which the photos were collected.
                PaiZhaoRequstModel paraForEnter = new PaiZhaoRequstModel
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    ZoneId = pageModel.zoneId,
                    AttachSourceList = listAttachSource,
                    ImageType = "设计监理拍照图片",
                    AttachType = "0",
                    Notes = pageModel.Notes,
                    UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
                };

                HandleHttp.GetInstance().BaseHandle(paraForEnter, HttpConstantForConstruct.PAIZHAO_ACTION, PaizhaoCallBack);
            }
            catch (Exception ex)
            {
                // This closes the busy modal pushed in SubmitCustomMaterial so it does not stay up
                // after a failure in this method.
                CrossModalViewFactory.Current.PopCustomModal();
                var errorMsg = "method:SendUploadAttachHttp, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(errorMsg, ex));
            }
        }


        /// <summary>
        /// Paizhaos the CallBack.后台回调方法
        /// </summary>
        /// <returns>The call back.</returns>
        /// <param name="ex">Ex.</param>
        /// <param name="data">Data.</param>
        private async Task PaizhaoCallBack(Exception ex, JToken data)
        {

            // The modal is closed first, whether the request failed or not, so the alert or toast
            // shows over the page.
            CrossModalViewFactory.Current.PopCustomModal();

            if (ex != null)
            {
                await Application.Current.MainPage.DisplayAlert("警告", "拍照失败："+ex.Message, "确定");
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("拍照成功！", false));
            }
           // The page is popped after either outcome, once the failure alert has been dismissed or
           // the success toast shown.
           this.Pop();
        }
    }
}
