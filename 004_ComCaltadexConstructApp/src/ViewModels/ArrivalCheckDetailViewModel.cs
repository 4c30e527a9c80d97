/*
 * Lets a user fill in and submit the arrival check for one delivered material, loading the record
 * from local storage with its photos. Submitting runs a fixed chain: validate the fields, save
 * locally, upload each attachment, then send the detail request. The response handler updates the
 * local records and closes the page. Several counters shared between SubmitAttachs and the upload
 * callback decide when every attachment has been handled. Only then does the chain move on, either
 * offering a retry or going straight to the detail submission.
 */
using Com.Caltadex.App.ViewModels;
using System.Collections.Generic;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Newtonsoft.Json.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using System;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.ConstructApp.FormViews;
using System.IO;
using System.Text.RegularExpressions;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Only the constructor, the command getters and the submit chain they start touch this state;
    /// the validators read pageModel and supplyNum.
    /// </summary>
    public class ArrivalCheckDetailViewModel : BaseViewModels
    {
        private readonly IMaterialManagementBll materialManagementBll = MaterialManagementBll.GetInstance();

        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        public ArrivalCheckDetailPageModel pageModel { get; set; }

        /// <summary>
        /// Used after a successful submission to find the requirement record whose count is
        /// updated.
        /// </summary>
        string requireId;
        /// <summary>
        /// The arrival count passed in, stored as a double; a successful submission writes this
        /// value minus one back to the requirement record.
        /// </summary>
        double arrivalCheckNum;
        /// <summary>
        /// Upper limit for the arrival quantity checked in NumJudge.
        /// </summary>
        double supplyNum;
        public ArrivalCheckDetailViewModel(string materialId, string requireId, int arrivalNum, double sNum, bool detailsEnable, bool isShowBtn)
        {
            pageModel = new ArrivalCheckDetailPageModel();
            this.requireId = requireId;
            this.arrivalCheckNum = arrivalNum;
            supplyNum = sNum;
            // The detail comes from the local store, and later lines dereference it without a null
            // check, so materialId must exist locally.
            pageModel.detail = materialManagementBll.GetMaterialEditDetailById(materialId);

            // An empty arrival time defaults to today's date formatted as yyyy-MM-dd, for example
            // 2024-03-05.
            if (string.IsNullOrEmpty(pageModel.detail.ArrivalTime))
                pageModel.detail.ArrivalTime = DateTime.Now.ToString("yyyy-MM-dd");

            // The signee is always replaced by the stored user name, whatever the record held.
            pageModel.detail.Signee= SharedPreferencesProxy.GetInstance().GetFunc("Username");
            pageModel.IsEnable = detailsEnable;
            pageModel.IsShowBtn = isShowBtn;

            // Photos are rebuilt from the attachments stored under the detail's Id, so pictures
            // saved earlier reappear when the page is opened again.
            var attangmentList = attachmentBLL.GetAttachmentsByMainId(pageModel.detail.Id);
            pageModel.detail.PhotoList = attachmentBLL.GetAttachPath(attangmentList, "0");
        }


        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }

        public SafeCommand SubmitCommand
        {
            get
            {
                return new SafeCommand(SubmitHandle);
            }
        }

        /// <summary>
        /// Validation stops the chain at the first bad field; otherwise the local save must come
        /// before SubmitAttachs, which reads the attachment list back from storage by detail Id.
        /// </summary>
        private void SubmitHandle(object param)
        {
            var flag = ValidationDatas();
            if (!flag)
                return;
            SaveDatas();
            SubmitAttachs();
        }

        /// <summary>
        /// Last step of the submit chain, reached from FinishAttachs after all uploads are handled
        /// or when the user declines a retry. It shows a blocking modal, copies the editable fields
        /// plus the token and device info into the request, and posts it.
        /// </summary>
        void SubmitDetails()
        {
            CrossModalViewFactory.Current.PushCustomModal("提交中...", 160, DefineConstantValues.CustomModalH100);
            SubmitMaterialRequest submitMaterialRequest = new SubmitMaterialRequest();
            submitMaterialRequest.Id = pageModel.detail.Id;
            submitMaterialRequest.Signee = pageModel.detail.Signee;
            submitMaterialRequest.SigneePhone = pageModel.detail.SigneePhone;
            submitMaterialRequest.Carrier = pageModel.detail.Carrier;
            submitMaterialRequest.CarrierPhone = pageModel.detail.CarrierPhone;
            submitMaterialRequest.ArrivalNum = pageModel.detail.ArrivalNum;
            submitMaterialRequest.ArrivalTime = pageModel.detail.ArrivalTime;
            submitMaterialRequest.ArrivalRemark = pageModel.detail.ArrivalRemark;
            submitMaterialRequest.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            submitMaterialRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc(UserInfoKey.Token.ToString());
            MaterialHttp.GetInStance().SubmitMaterial(submitMaterialRequest, SubmintDatasForWebBack);
        }

        /// <summary>
        /// Both outcomes first remove the modal pushed by SubmitDetails. On failure it shows a
        /// toast on the main thread and returns, leaving local records unchanged and the page open.
        /// </summary>
        void SubmintDatasForWebBack(JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (ex != null)
            {
                string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                AlertLabel.Instance().IsVisible = false;
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message, false);
                });
                return;
            }
            // On success, the requirement record's Num becomes the stored arrival count minus one;
            // for example, 3 is saved as "2".
            var mpd=materialManagementBll.GetMaterialProject(requireId);
            if (mpd != null)
            {
                mpd.Num =(arrivalCheckNum-1).ToString();
                materialManagementBll.SaveMaterialProject(mpd);
            }
            // The material record is marked with the accepted status and given the submitted
            // arrival quantity, so local lists reflect the check without another fetch.
            var mdd=materialManagementBll.GetMaterialDescProjectById(pageModel.detail.Id);
            if (mdd != null)
            {
                mdd.Status = "已验收";
                mdd.ArrivalNum = pageModel.detail.ArrivalNum;
                materialManagementBll.SaveMaterialDescProject(mdd);
            }
            Pop(true);
        }

        /// <summary>
        /// Sends one upload request per stored attachment whose JPEG file can be read from the
        /// device. Each path is built as the attachment directory for its type plus AttachId plus
        /// ".jpg".
        /// </summary>
        void SubmitAttachs()
        {
            var attangmentList = Com.Caltadex.ConstructApp.BLL.AttachmentBLL.GetInstance().GetAttachmentsByMainId(pageModel.detail.Id);

            attachUploadSuccess = 0;
            attachUploadError = 0;
            // Starts at -1 so the loop itself stays pending until every request has been sent.
            attachCount = -1;
            // Every listed attachment counts toward the total, including those skipped for an
            // unreadable file.
            attachHttpRequestCount = attangmentList.Count;
            string msgInfo = $"附件上传中：{0}／{attachHttpRequestCount}";
            CrossModalViewFactory.Current.PushCustomModal(msgInfo, DefineConstantValues.CustomModalW200, DefineConstantValues.CustomModalH100);
            foreach (var attang in attangmentList)
            {
                string filePath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attang.AttachType), attang.AttachId + ".jpg");
                AttachmentUploadRequest uploadRequest = new AttachmentUploadRequest();
                uploadRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc(UserInfoKey.Token.ToString());
                uploadRequest.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                uploadRequest.Id = attang.Id;
                uploadRequest.AttachId = attang.AttachId;
                uploadRequest.AttachType = attang.AttachType;
                uploadRequest.PointId = attang.PointId;
                uploadRequest.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(filePath);

                // A skipped file still increments attachCount, so the total remains reachable
                // without a callback.
                if (uploadRequest.AttachSource == null)
                {
                    System.Threading.Interlocked.Increment(ref attachCount);
                    continue;
                }
                AttachmentHttp.GetInStance().AttachmentUpload(uploadRequest, UploadAttachHandle);
            }
            // The completion check counts one increment per skipped file, one per callback and
            // this final one, starting from -1. For example, with 3 attachments, one of them
            // skipped, the count goes to 0, then 1 here, then 2 and 3 in the callbacks, and only
            // the increment that reaches 3 calls FinishAttachs. An empty list goes from -1
            // straight to 0, equal to a total of 0, and finishes at once.
            if (System.Threading.Interlocked.Increment(ref attachCount) == attachHttpRequestCount)
                FinishAttachs();
        }

        private int attachHttpRequestCount = 0;

        private int attachUploadSuccess = 0;

        private int attachUploadError = 0;

        private int attachCount = 0;
        /// <summary>
        /// Callback for each upload. Interlocked.Increment returns a distinct value to each caller,
        /// so only one caller sees the total and finishes.
        /// </summary>
        private void UploadAttachHandle(string id,Exception ex)
        {
            int handled = System.Threading.Interlocked.Increment(ref attachCount);
            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                // A successful upload marks the attachment Uploaded and redraws the modal with
                // progress, for example "2／5".
                attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.Uploaded);
                attachUploadSuccess++;
                string msgInfo = string.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
                CrossModalViewFactory.Current.PushCustomModal(msgInfo, DefineConstantValues.CustomModalW200, DefineConstantValues.CustomModalH100);
            }
            // If every attachment was skipped for a missing file, no callback runs and
            // SubmitAttachs runs the completion check itself.
            if (handled == attachHttpRequestCount)
                FinishAttachs();
        }

        /// <summary>
        /// If any upload failed, the user is asked whether to retry. Confirming reruns
        /// SubmitAttachs, which resets the counters and rereads the attachment list. Cancelling
        /// submits the details anyway. With no failures the details are submitted directly.
        /// </summary>
        private async void FinishAttachs()
        {
            if (attachUploadError > 0)
            {
                var andq = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", attachUploadError + "附件上传失败，是否重新上传", "确定", "取消");
                if (andq)
                    SubmitAttachs();
                else SubmitDetails();
                return;
            }
            SubmitDetails();
        }

        /// <summary>
        /// Writes the edited detail, then stores the photo list under one fixed category key tied
        /// to the detail's Id. SubmitAttachs later reads the attachments back by that Id.
        /// </summary>
        void SaveDatas()
        {
            materialManagementBll.SaveMaterialEditDetail(pageModel.detail);
            Dictionary<string, List<string>> dic = new Dictionary<string, List<string>>();
            dic.Add("物资", pageModel.detail.PhotoList);
            Com.Caltadex.ConstructApp.BLL.AttachmentBLL.GetInstance().SaveAttachments(dic, pageModel.detail.Id);
        }

        public SafeCommand SeeDetailCommand
        {
            get
            {
                return new SafeCommand(SeeDetailHandle);
            }
        }

        private void SeeDetailHandle(object param)
        {
            MaterialDetailPage page = BeanFactory.Instance().GetBean<MaterialDetailPage>(typeof(MaterialDetailPage));
            page.materialId = pageModel.detail.Id;
            Push(page);
        }

        /// <summary>
        /// Checks run in this order and &amp;&amp; stops at the first failure, so the user sees
        /// only one alert at a time. The alerts are not awaited, and each check returns false while
        /// its alert is still showing.
        /// </summary>
        bool ValidationDatas()
        {
           return TxtJudge(pageModel.detail.Signee, pageModel.detail.SigneeLable, 15) //签收人 长度15 非空 不能有emoji
           && PhoneJudge(pageModel.detail.SigneePhone, pageModel.detail.SigneePhoneLable)  //签收人电话 非空 电话格式
           && TxtJudge(pageModel.detail.Carrier, pageModel.detail.CarrierLable, 50)  //运送人 长度50 非空 不能有emoji
           && PhoneJudge(pageModel.detail.CarrierPhone, pageModel.detail.CarrierPhoneLable) //运送人电话 非空 电话格式
           && NumJudge(pageModel.detail.ArrivalNum, pageModel.detail.ArrivalNumLable) //到货量 非空 数字 10整数 3位小数
           && DateJudge(pageModel.detail.ArrivalTime, pageModel.detail.ArrivalTimeLable) // 到货时间 非空
           && AttachJudge(pageModel.detail.PhotoList); // 照片 非空
        }


        /// <summary>
        /// The first pattern accepts an optional plus, digits and an optional fraction; for
        /// example, "5." and "+12.5" pass, while "-3" and "1e3" fail. Because the value has already
        /// matched, double.Parse succeeds. The value is then compared with supplyNum: with supply
        /// 100, "120" is rejected.
        /// </summary>
        bool NumJudge(string detail, string label)
        {
            if (!string.IsNullOrEmpty(detail))
            {
                bool isNum = System.Text.RegularExpressions.Regex.IsMatch(detail, @"^[+]?\d+\.?\d*$");
                if (!isNum)
                {
                    Application.Current.MainPage.DisplayAlert("提示", detail + "请不要输入非数字或负数", "确定");
                    return false;
                }
                if (double.Parse(detail) > supplyNum)
                {
                    Application.Current.MainPage.DisplayAlert("提示", detail + "到货量不能超过供应量", "确定");
                    return false;
                }
                Regex reg = new Regex(@"^[\-\+]?\d+(\.\d{1,3})?$");
                if (!reg.IsMatch(detail) && double.Parse(detail) < 100)
                {
                    Application.Current.MainPage.DisplayAlert("提示", detail + "不超过10位数，最多三位小数", "确定");
                    return false;
                }
                return true;
            }
            Application.Current.MainPage.DisplayAlert("提示", label + "不能为空", "确定");
            return false;
        }


        /// <summary>
        /// Empty text fails first, then text with emoji, then text longer than the limit. Length
        /// counts UTF-16 code units, so a 15-character Signee limit means 15 units.
        /// </summary>
        bool TxtJudge(string detail, string label, int length)
        {
            if (!string.IsNullOrEmpty(detail))
            {
                if (UtilsForViewModelsBase.ContainsEmoji(detail))
                {
                    Application.Current.MainPage.DisplayAlert("提示", detail + "不能包含表情符号", "确定");
                    return false;
                }
                else
                {
                    if (detail.Length > length)
                    {
                        Application.Current.MainPage.DisplayAlert("提示", detail + "字段过长，请控制在" + length + "个字之内，目前字数为" + detail.Length, "确定");
                        return false;
                    }
                    return true;
                }
            }
            Application.Current.MainPage.DisplayAlert("提示", label + "不能为空", "确定");
            return false;
        }

        /// <summary>
        /// Accepts a landline with an area code starting with 0, followed by a hyphen, an optional
        /// local number and an optional extension, such as 010-12345678-12. It also accepts an
        /// 11-digit mobile number starting with 13, 15, 17 or 18, such as 13812345678.
        /// </summary>
        bool PhoneJudge(string detail, string label)
        {
            if (!string.IsNullOrEmpty(detail))
            {
                bool isNum = Regex.IsMatch(detail, @"^(0[0-9]{2,3}\-)([2-9][0-9]{6,7})?(\-[0-9]{1,4})?$|(^(13[0-9]|15[0-9]|17[0-9]|18[0-9])\d{8}$)");
                if (!isNum)
                {
                    Application.Current.MainPage.DisplayAlert("提示", detail + "非电话号码", "确定");
                    return false;
                }
                return true;
            }
            Application.Current.MainPage.DisplayAlert("提示", label + "不能为空", "确定");
            return false;
        }

        /// <summary>
        /// Only presence is checked here; the format of the date text is not examined.
        /// </summary>
        bool DateJudge(string detail, string label)
        {
            if (!string.IsNullOrEmpty(detail))
            {
                return true;
            }
            Application.Current.MainPage.DisplayAlert("提示", label + "不能为空", "确定");
            return false;
        }

        /// <summary>
        /// Both a null list and an empty list fail, so at least one photo is required before
        /// submission.
        /// </summary>
        bool AttachJudge(List<string> photoList)
        {
            if (photoList != null && photoList.Count > 0)
            {
                return true;
            }
            Application.Current.MainPage.DisplayAlert("提示", "请添加图片", "确定");
            return false;
        }
    }
}
