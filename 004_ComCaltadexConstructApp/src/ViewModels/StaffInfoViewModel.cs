/*
 * Loads one staff member's qualification record by id and fetches certificate images on demand.
 * The constructor sends the detail request, and its callback closes the progress modal. On success
 * the callback fills the bound detail object in place, sets field visibility from PersonType, and
 * resolves three certificate image paths. An image download stores its parameter and path in
 * fields, which the download callback later reads to report success, so only one download is
 * tracked at a time.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using Xamarin.Forms;
using ZXing.Net.Mobile.Forms;
using ZXing;

using Newtonsoft.Json.Linq;

using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Plugin.Connectivity;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 人员资质档案ViewModel
    /// </summary>
    public class StaffInfoViewModel : BaseViewModels
    {
        private readonly IStaffQueryBll staffQueryBll = StaffQueryBll.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();
        /// <summary>
        /// This field and imagefilePath are written by GetPicFromNetworkHandle and read by
        /// DownloadAttachBack. A second download started before the first returns overwrites them.
        /// </summary>
        private GetPicFromNetworkPara getPicFromNewworkPara;
        private string imagefilePath;
        public StaffInfoDetail detail { get; set; }

        public StaffInfoViewModel(string id)
        {
            // detail is created before the request so bindings have an object at once. The
            // callback fills this same instance rather than replacing it.
            detail = new StaffInfoDetail();
            GetStaffDetail(id);

        }
        #region ViewCommand
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(FinishHandle));
            }
        }

        public SafeCommand ScanCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(ScanHandle));
            }
        }

        private void ScanHandle(object para)
        {
            StaffQueryScanPage finishPage = BeanFactory.Instance().GetBean<StaffQueryScanPage>(typeof(StaffQueryScanPage));
            Push(finishPage);
        }

        public SafeCommand GetPicFromNetworkCommand
        {
            get
            {
                return new SafeCommand(new Action<object>(GetPicFromNetworkHandle));
            }
        }

        /// <summary>
        ///  从网络获取图片
        /// </summary>
        private void GetPicFromNetworkHandle(object para)
        {
            // para must be a GetPicFromNetworkPara, or the cast throws InvalidCastException.
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel argObj = new AttachRequstModel();
            // The attachment id is the file name without its extension, e.g. "photo.jpg" gives
            // "photo".
            argObj.AttachId = Path.GetFileNameWithoutExtension(imagefilePath);
            List<string> attachIDs = new List<string>();
            List<AttachmentInfoForConstruct> attachmentTmp = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(argObj.AttachId);
            foreach (AttachmentInfoForConstruct attachmentInfoForConstruct in attachmentTmp)
            {
                attachIDs.Add(attachmentInfoForConstruct.Id);
            }
            // Only the first matching row's Id is downloaded. First throws if no local row
            // matches, so the attachment must already be in the local table.
            DownloadAttach(attachIDs.First());

        }
        #endregion

        #region  获取人员详情
        /// <summary>
        /// 获取人员详情
        /// </summary>
        private void GetStaffDetail(string id)
        {
            // When offline, the method shows an alert and returns without a modal; detail stays
            // empty and the page stays open.
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                return;
            }

            // The modal shown here is closed at the start of GetStaffDetailForBack.
            CrossModalViewFactory.Current.PushCustomModal(" 获取中...", 160, 100);
            StaffQueryDetailRequest argObj = new StaffQueryDetailRequest();
            argObj.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            argObj.id = id;
            argObj.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            StaffQueryHttp.GetInStance().GetStaffDetail(argObj, GetStaffDetailForBack);
        }

        /// <summary>
        /// 获取资质信息回调函数
        /// </summary>
        private async void GetStaffDetailForBack(JObject responseData, Exception ex)
        {
            // The modal is popped before the error check, so it closes whether the request failed
            // or not.
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                string messageStr = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                // The toast is posted to the main thread, and the page is then popped, so a failed
                // load leaves this page.
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(messageStr);

                });
                base.Pop();
                return;
            }
            // The data is converted before the check. A "data" value serialized as "{}" counts as
            // no record.
            StaffInfoDetail tmp = responseData["data"].ToObject<StaffInfoDetail>();
            if (responseData["data"].ToString() != "{}")
            {
                detail.PersonName = tmp.PersonName;
                detail.PersonSex = tmp.PersonSex;
                detail.PersonAge = tmp.PersonAge;
                detail.PersonCompany = tmp.PersonCompany;
                detail.PersonIdentify = tmp.PersonIdentify;
                detail.Phone = tmp.Phone;
                detail.Position = tmp.Position;
                detail.Education = tmp.Education;
                detail.Remarks = tmp.Remarks;
                detail.FbType = tmp.FbType;
                detail.FdBelongUnit = tmp.FdBelongUnit;
                detail.WorkType = tmp.WorkType;
                detail.PersonType = tmp.PersonType;
                // PersonType chooses visible fields: "SGDW" shows Position only, "FBDW" shows
                // FbType and WorkType, and "SGD" shows those two plus FdBelongUnit. Any other
                // value hides all four.
                if (detail.PersonType.Equals("SGDW"))
                {
                    detail.IsFbTypeShow = false;
                    detail.IsFdBelongUnitShow = false;
                    detail.IsWorkTypeShow = false;
                    detail.IsPositionShow = true;
                }
                else if (detail.PersonType.Equals("FBDW"))
                {
                    detail.IsFbTypeShow = true;
                    detail.IsFdBelongUnitShow = false;
                    detail.IsWorkTypeShow = true;
                    detail.IsPositionShow = false;
                }
                else if (detail.PersonType.Equals("SGD"))
                {
                    detail.IsFbTypeShow = true;
                    detail.IsFdBelongUnitShow = true;
                    detail.IsWorkTypeShow = true;
                    detail.IsPositionShow = false;
                }
                else
                {
                    detail.IsFbTypeShow = false;
                    detail.IsFdBelongUnitShow = false;
                    detail.IsWorkTypeShow = false;
                    detail.IsPositionShow = false;
                }
                // The attachments returned here are split by their ImageType text into three
                // certificate groups. Each group is passed to GetAttachPath with "0".
                List<AttachmentInfoForConstruct> tmpList = staffQueryBll.SaveAttachList(responseData);
                detail.ElectricianCert = attachmentBLL.GetAttachPath(tmpList.FindAll(x => x.ImageType == "电工证").ToList(), "0");
                detail.ClimbingCert = attachmentBLL.GetAttachPath(tmpList.FindAll(x => x.ImageType == "登高证").ToList(), "0");
                detail.SpecialOperationsCert = attachmentBLL.GetAttachPath(tmpList.FindAll(x => x.ImageType == "特种作业证").ToList(), "0");
            }
            else
            {
                // With no record, the alert is awaited before popping, so the page closes only
                // after the user dismisses it.
                await Application.Current.MainPage.DisplayAlert("提示", "暂无数据", "确定");
                base.Pop();
            }
        }
        #endregion

        #region  获取附件
        /// <summary>
        /// 获取附件
        /// </summary>
        private void DownloadAttach(string id)
        {
            // This modal is closed in DownloadAttachBack.
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);
            DownloadAttachRequst argObj = new DownloadAttachRequst();
            argObj.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            argObj.Id = id;
            argObj.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(argObj, DownloadAttachBack);
        }


        /// <summary>
        ///  获取附件回调函数
        /// </summary>
        private void DownloadAttachBack(JObject responseData, Exception ex)
        {
            // The response body is not read: the stored path is handed back with success meaning
            // ex is null.
            CrossModalViewFactory.Current.PopCustomModal();
            //图片下载完成之后，加载图片
            getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null ? true : false);

        }

        #endregion
    }
}
