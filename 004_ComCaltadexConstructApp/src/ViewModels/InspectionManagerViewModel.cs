/*
 * Drives the screen for creating or editing one inspection record and its violations. The
 * constructor either starts a new record or loads one by id, and UpdateViolationList copies that
 * record's stored violations into the page model. Saving validates the record and stores it
 * locally, with a state derived from its violation count. Uploading also sends the record and its
 * violations; UploadDatasBack then marks the record uploaded and hands pending photos to
 * SubmitAttachs. The violation list set in UpdateHandle and the attachment counters are state
 * shared by those asynchronous callbacks, and FinishAttachs closes the batch once every photo has
 * reported back.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text.RegularExpressions;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class InspectionManagerViewModel : BaseProjectViewModel
    {
        // 数据提交请求标志
        private bool IsCompletionRequest;
        // 违章列表
        public List<ViolationManagerDetail> violationManagerDetails;
        // 附件上报请求次数
        private int attachHttpRequestCount = 0;
        // 附件上传成功数
        private int attachUploadSuccess = 0;
        // 附件上传失败数
        private int attachUploadError = 0;
        // 单次附件请求结果个数
        private int attachCount = 0;
        public InspectionManagerDetail detail { get; set; }

        public InspectionManagerPageModel pageModel { get; set; }

        private readonly IViolationBLL violationBLL = ViolationBLL.GetInstance();
        private readonly IInspectionBLL inspectionBLL = InspectionBLL.GetInstance();
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        /// <summary>
        /// Choices for the inspection-mode picker; each entry uses the same text as key and value,
        /// so the chosen key can be stored directly in InspectionMode.
        /// </summary>
        public static readonly List<PullDownListEntity> INSPECTION_MODE = new List<PullDownListEntity>()
        {
            new PullDownListEntity(){Key="现场巡查",Value="现场巡查" },
            new PullDownListEntity(){Key="非现场巡查",Value="非现场巡查" }
        };

        /// <summary>
        /// When isAdd is true, id is ignored and a new record is prepared; otherwise the record is
        /// loaded by id. Either way the violation list is filled at the end, using detail.Id.
        /// </summary>
        public InspectionManagerViewModel(bool isAdd, string id)
        {
            this.pageModel = new InspectionManagerPageModel();
            this.detail = new InspectionManagerDetail();
            if (isAdd == true)
            {
                // 时间
                this.detail.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                // The "N" format gives 32 hex digits with no hyphens. This id is what violations
                // added from this screen are linked to, before the record itself is ever saved.
                this.detail.Id = Guid.NewGuid().ToString("N");
                // 巡查人员、巡查单位
                detail.Inspectionors = SharedPreferencesProxy.GetInstance().GetFunc("RealName");
                detail.InspectionUnit = SharedPreferencesProxy.GetInstance().GetFunc("BelongUnit");
            }
            else
            {
                // This replaces the empty detail created above. The picker's mode is taken from
                // the stored record, because SaveHandle and UpdateHandle copy
                // pageModel.InspectionMode back into detail.
                this.detail = this.inspectionBLL.GetInspectionDataById(id);
                pageModel.InspectionMode = this.detail.InspectionMode;
                // A record in the "已上传" (uploaded) state is read-only. IsEnable false also makes
                // WorkOrderHandle return without doing anything.
                if (this.detail.State == "已上传")
                {
                    this.pageModel.IsEnable = false;
                }
                else
                {
                    this.pageModel.IsEnable = true;
                }
            }
            this.UpdateViolationList();
        }

        /// <summary>
        /// Rebuilds the list from the store rather than patching it, so it is called again after
        /// each deletion. Each row's IsEnable follows the same uploaded-state rule as the page.
        /// </summary>
        public void UpdateViolationList()
        {
            this.pageModel.details.Clear();
            var violations = violationBLL.GetViolationListByInspectionId(this.detail.Id);
            foreach (var violation in violations)
            {
                var item = new ViolationListDetail();
                item.Id = violation.Id;
                item.ViolationClause = violation.ViolationClause;
                item.ViolationNature = violation.ViolationNature;
                item.ViolationType = violation.ViolationCategory;
                item.CreateTime = violation.CreateTime;
                item.ViolationNo = violation.ViolationNo;
                if(this.detail.State == "已上传")
                {
                    item.IsEnable = false;
                }else
                {
                    item.IsEnable = true;
                }
                this.pageModel.details.Add(item);
            }
        }

        /// <summary>
        /// Copies the chosen work order into the record. StartTime must contain a space; everything
        /// before the last space becomes StartDate, so "yyyy-MM-dd HH:mm" yields "yyyy-MM-dd".
        /// </summary>
        public void setOrderData(ChoiceOrderDetail choiceOrderDetail)
        {
            this.detail.ProId = choiceOrderDetail?.ProName;
            this.detail.WorkContent = choiceOrderDetail?.WorkContent;
            this.detail.DayCode = choiceOrderDetail?.DayCode;
            this.detail.WorkOrderDate = choiceOrderDetail?.TaskTime;
            this.detail.Violationors = choiceOrderDetail?.LeadPerson;
            // 被查单位
            this.detail.ViolationUnit = choiceOrderDetail?.Company;
            int index = choiceOrderDetail.StartTime.LastIndexOf(" ");
            // 巡查日期
            this.detail.StartDate = choiceOrderDetail.StartTime.Substring(0, index);
            // 被巡查人员
            this.detail.ViolationPersons = choiceOrderDetail.Personers;



        }

        /// <summary>
        /// 完成
        /// </summary>
        public SafeCommand FinishCommand
        {
            get
            {
                return new SafeCommand(FinishHandle);
            }
        }
        public SafeCommand AddCommand
        {
            get
            {
                return new SafeCommand(AddHandle);
            }
        }

        /// <summary>
        /// A work order (DayCode) must be chosen before violations can be added. The live detail
        /// object is handed to the violation page, so that page sees the same Id and order data.
        /// </summary>
        private void AddHandle(object param)
        {
            if (string.IsNullOrEmpty(detail.DayCode))
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先选择工单号", false));
                return;
            }
            ViolationManagerPage pojectEditPage = BeanFactory.Instance().GetBean<ViolationManagerPage>(typeof(ViolationManagerPage));
            pojectEditPage.inspectionManagerDetail = detail;
            pojectEditPage.IsAdd = true;
            Push(pojectEditPage);

        }

        /// <summary>
        /// After the violation is deleted, the remaining count is re-read from the store and
        /// written to the record. The state drops back to "待巡查" (pending) when none are left, and
        /// stays "巡查中" (in progress) otherwise.
        /// </summary>
        public async void DeleteItem(ViolationListDetail violationListDetail)
        {
            bool answer = await Application.Current.MainPage.DisplayAlert("警告", "删除后不数据无法恢复，是否确定删除？", "确定", "取消");
            if (answer)
            {

                violationBLL.DelectDatasById(violationListDetail.Id);
                int size = this.violationBLL.GetViolationListByInspectionId(this.detail.Id).Count;
                //成功后修改巡查记录 
                inspectionBLL.UpdateInspectionDataById(this.detail.Id, size.ToString());
                inspectionBLL.UpdateInspectionStateById(this.detail.Id, size > 0 ? "巡查中" : "待巡查");
                //删除成功
                UpdateViolationList();
            }
        }


        public SafeCommand BackCommand
        {
            get
            {
                return new SafeCommand(BackHandle);
            }
        }
        private void BackHandle(object param)
        {
            this.Pop();
        }

        public SafeCommand WorkOrderCommand
        {
            get
            {
                return new SafeCommand(WorkOrderHandle);
            }
        }
        /// <summary>
        /// Opening the work-order picker is blocked for uploaded records and when offline. The
        /// picker's date range is cleared so it starts unfiltered.
        /// </summary>
        private void WorkOrderHandle(object parame)
        {
            if (!pageModel.IsEnable)
            {
                return;
            }
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("检测到当前没有网络，请先连接网络", false));
                return;
            }
            ChoiceOrderListPage choiceOrderListPage = BeanFactory.Instance().GetBean<ChoiceOrderListPage>(typeof(ChoiceOrderListPage));
            choiceOrderListPage.startTime = string.Empty;
            choiceOrderListPage.endTime = string.Empty;
            this.Push(choiceOrderListPage);
        }

        /// <summary> 保存 /// </summary>
        public SafeCommand SaveCommand
        {
            get
            {
                return new SafeCommand(SaveHandle);
            }
        }

        /// <summary>
        /// The mode is copied before validation because ValidationNotNull checks
        /// detail.InspectionMode, not the picker. On success the state comes from the stored
        /// violation count: 2 violations gives "巡查中" and 0 gives "待巡查". The record is saved locally
        /// and the page is closed.
        /// </summary>
        private void SaveHandle(object param)
        {
            // 校验通过
            detail.InspectionMode = pageModel.InspectionMode;
            if (ValidationNotNull())
            {
                detail.InspectionMode = pageModel.InspectionMode;
                // 统计违章数
                int size = this.violationBLL.GetViolationListByInspectionId(this.detail.Id).Count;
                detail.ViolationNum = size.ToString();
                if (size > 0)
                {
                    detail.State = "巡查中";
                }
                else
                {
                    detail.State = "待巡查";
                }

                InspectionBLL.GetInstance().SaveInspectionData(detail);
                this.Pop();
            }

        }
        public SafeCommand UpdateCommand
        {
            get
            {
                return new SafeCommand(UpdateHandle);
            }
        }

        /// <summary>
        /// Upload needs a network connection, at least one stored violation and a passing
        /// validation. The record is first saved locally with its recomputed state, then sent with
        /// all its violations; the outcome arrives in UploadDatasBack.
        /// </summary>
        private void UpdateHandle(object param)
        {
            detail.InspectionMode = pageModel.InspectionMode;
            if (!CrossConnectivity.Current.IsConnected)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("检测到当前没有网络，请先连接网络", false));
                return;
            }

            violationManagerDetails = this.violationBLL.GetViolationListByInspectionId(this.detail.Id);

            if (violationManagerDetails.Count > 0)
            {
                detail.InspectionMode = pageModel.InspectionMode;
                // 校验通过
                if (ValidationNotNull())
                {
                    detail.InspectionMode = pageModel.InspectionMode;
                    // 统计违章数
                    int size = this.violationBLL.GetViolationListByInspectionId(this.detail.Id).Count;
                    detail.ViolationNum = size.ToString();
                    if (size > 0)
                    {
                        detail.State = "巡查中";
                    }
                    else
                    {
                        detail.State = "待巡查";
                    }
                    // Records loaded for editing may lack a creation time, and the upload sends
                    // CreatedTime, so one is filled in here.
                    if (string.IsNullOrEmpty(detail.CreateTime))
                    {
                        detail.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", DateTimeFormatInfo.InvariantInfo);
                    }

                    InspectionBLL.GetInstance().SaveInspectionData(detail);

                    // This progress overlay is removed first thing in UploadDatasBack, on both
                    // success and failure.
                    CrossModalViewFactory.Current.PushCustomModal("上传中...", 160, 100);


                    ViolationRequest form = new ViolationRequest();
                    form.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                    form.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                    UploadInspectionManagerDetail uploadInspectionManagerDetail = new UploadInspectionManagerDetail();
                    uploadInspectionManagerDetail.Id = detail.Id;
                    uploadInspectionManagerDetail.DayCode = detail.DayCode;
                    uploadInspectionManagerDetail.InspectionMode = detail.InspectionMode;
                    uploadInspectionManagerDetail.InspectionUnit = detail.InspectionUnit;
                    uploadInspectionManagerDetail.CreatedTime = detail.CreateTime;
                    // Extra inspectors are appended after the default ones with a comma: "A" plus
                    // "B,C" is sent as "A,B,C".
                    if (!string.IsNullOrEmpty(detail.AddInspectionors))
                    {
                        uploadInspectionManagerDetail.Inspectors = detail.Inspectionors + "," + detail.AddInspectionors; ;
                    }
                    else
                    {
                        uploadInspectionManagerDetail.Inspectors = detail.Inspectionors;
                    }
                    uploadInspectionManagerDetail.InspectionDate = detail.InspectionDate;
                    form.breakRuleCheckAppParam = uploadInspectionManagerDetail;
                    List<ViolationManagerModel> rows = new List<ViolationManagerModel>();
                    // Inside this loop, detail names the current violation and hides the
                    // inspection record property.
                    foreach (var detail in violationManagerDetails)
                    {
                        ViolationManagerModel form2 = new ViolationManagerModel();
                        form2.Id = detail.Id;
                        // For a typical violation ("是"), the clause is prefixed with its number,
                        // so number 12 with clause X is sent as "12:X".
                        if (detail.ViolationTypical == "是")
                        {
                            form2.ViolationClause = detail.ViolationNo + ":" + detail.ViolationClause;
                        }
                        else
                        {
                            form2.ViolationClause = detail.ViolationClause;
                        }
                        form2.ViolationDesc = detail.ViolationDesc;
                        form2.ViolationUnit = detail.ViolationUnit;
                        form2.ViolationDate = detail.ViolationDate;
                        form2.ViolationLevel = detail.ViolationLevel;
                        form2.ViolationNature = detail.ViolationNature;
                        form2.ViolationStaff = detail.ViolationStaff;
                        form2.ViolationReason = detail.ViolationReason;
                        form2.ViolationCategory = detail.ViolationCategory;
                        form2.InspectionId = detail.InspectionId;
                        form2.ViolationTypical = detail.ViolationTypical;
                        form2.CreatedTime = detail.CreateTime;
                        // Only the attachment ids are sent here as fileId entries; the image files
                        // themselves go later through SubmitAttachs.
                        List<AttachmentInfoForConstruct> attachmentsInfos = attachmentBLL.GetAttachmentsByPointId(detail.Id);
                        // 违章照片改为多张
                        form2.dangerImages = new List<AttachmentFileTypeInfo>();
                        foreach (var attachment in attachmentsInfos)
                        {
                            AttachmentFileTypeInfo form3 = new AttachmentFileTypeInfo();
                            form3.fileId = attachment.Id;
                            form2.dangerImages.Add(form3);
                        }
                        rows.Add(form2);
                    }
                    form.breakRuleDetailAppParams = rows;
                    ViolationHttp.GetInStance().UploadViolation(form, UploadDatasBack);
                }
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请先添加违章数据", false));
                return;
            }
        }
        /// <summary>
        /// Runs when the record upload completes. An error only shows a friendly toast on the main
        /// thread and leaves the record's state as saved. On success the record is marked "已上传",
        /// and photos still in TO_UPLOAD status for the sent violations are gathered. The page
        /// closes at once if there are none; otherwise SubmitAttachs takes over.
        /// </summary>
        private void UploadDatasBack(JObject responseData, Exception e)
        {
            CrossModalViewFactory.Current.PopCustomModal();

            if (e != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(e);
                Device.BeginInvokeOnMainThread(() =>
                {
                    AppNatureProxy.GetInstance().ToastShow(message);
                    return;
                });
            }
            else
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("数据上传成功", false));
                // 修改工作记录的状态
                inspectionBLL.UpdateInspectionStateById(detail.Id, "已上传");
                List<AttachmentInfoForConstruct> imageDatas = new List<AttachmentInfoForConstruct>();
                foreach (var item in violationManagerDetails)
                {
                    imageDatas.AddRange(ConstructApp.BLL.AttachmentBLL.GetInstance().GetAttachmentsByMainId(item.Id)?.FindAll(x => x.Status == AttachmentStateEnum.TO_UPLOAD));
                }
                if (imageDatas.Count < 1)
                {
                    Pop();
                }
                else
                {
                    SubmitAttachs(imageDatas);
                }
            }
        }

        /// <summary> 提交附件 /// </summary>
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
            // Initial progress text is 0 out of the photo count.
            string msg = "附件上传中：" + 0 + "／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(msg, 200, 100);

            foreach (AttachmentInfoForConstruct imageModelForConstruct in imageDatas)
            {

                // The local file is expected under the folder for its attach type, named by
                // AttachId with a ".jpg" extension.
                var fileName = System.IO.Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(imageModelForConstruct.AttachType), imageModelForConstruct.AttachId + ".jpg");
                AttachmentUploadRequest attachmentUploadRequest = new AttachmentUploadRequest();
                attachmentUploadRequest.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
                attachmentUploadRequest.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
                attachmentUploadRequest.Id = imageModelForConstruct.Id;
                attachmentUploadRequest.AttachId = imageModelForConstruct.AttachId;
                attachmentUploadRequest.AttachType = imageModelForConstruct.AttachType;
                attachmentUploadRequest.PointId = imageModelForConstruct.PointId;
                attachmentUploadRequest.ImageType = imageModelForConstruct.ImageType;
                attachmentUploadRequest.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(fileName);
                // A photo whose data source comes back null is counted as handled but neither as a
                // success nor as an error. Without this count the batch would never reach its
                // total and the overlay would stay open.
                if (attachmentUploadRequest.AttachSource == null)
                {
                    attachCount++;
                    FinishAttachs();
                }
                else
                {
                    AttachmentHttp.GetInStance().AttachmentUpload(attachmentUploadRequest, UploadAttachHandle);
                }

            }
        }
        /// <summary>
        /// Called once per uploaded photo. The photo is counted as handled, a success is recorded
        /// in the store, and the progress text shows successes out of the total. FinishAttachs then
        /// checks whether the batch is done.
        /// </summary>
        private void UploadAttachHandle(string id, Exception ex)
        {
            attachCount++;
            if (ex != null)
            {
                attachUploadError++;
            }
            else
            {
                attachmentBLL.UpdateAttachmentState(id, AttachmentStateEnum.UPLOAD_SUCCESS);
                attachUploadSuccess++;
            }
            string msg = String.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(msg, 200, 100);
            FinishAttachs();
        }

        /// <summary> Closes the batch once every photo has been handled. /// </summary>
        private void FinishAttachs()
        {
            // Example: 3 photos, one with no file data, one failed upload and one success.
            // attachCount reaches 3, and attachUploadError is 1, so a failure toast is shown and
            // the overlay closed while the page stays open. With no errors the page is closed
            // instead.
            if (attachHttpRequestCount == attachCount)
            {
                if (attachUploadError > 0)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(attachUploadError + "个附件上传失败", false));
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                else
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("提交成功", false));
                    Pop();
                }
            }
        }


        /// <summary> 校验非空 /// </summary>
        private bool ValidationNotNull()
        {
            if (string.IsNullOrEmpty(detail.ProId))
            {
                Application.Current.MainPage.DisplayAlert("提示", "项目名称不能为空", "确定");
                return false;
            }

             if (string.IsNullOrEmpty(detail.DayCode))
            {
                Application.Current.MainPage.DisplayAlert("提示", "工单号不能为空", "确定");
                return false;
            }

            if (string.IsNullOrEmpty(detail.WorkContent))
            {
                Application.Current.MainPage.DisplayAlert("提示", "工作内容不能为空", "确定");
                return false;
            }


            if (string.IsNullOrEmpty(detail.InspectionDate))
            {
                Application.Current.MainPage.DisplayAlert("提示", "巡查日期不能为空", "确定");
                return false;
            }

            if (string.IsNullOrEmpty(detail.InspectionMode))
            {
                Application.Current.MainPage.DisplayAlert("提示", "巡查方式不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.InspectionUnit))
            {
                Application.Current.MainPage.DisplayAlert("提示", "巡查单位不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.Inspectionors))
            {
                Application.Current.MainPage.DisplayAlert("提示", "巡查人员不能为空", "确定");
                return false;
            }

            //添加的巡查人员验证
            if (!string.IsNullOrEmpty(detail.AddInspectionors))
            {
                if (detail.AddInspectionors.Length > 50)
                {
                    Application.Current.MainPage.DisplayAlert("提示", "添加的巡查人员字段不能超过50", "确定");
                    return false;
                }
                if (IsSpecialChar(detail.AddInspectionors))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "添加的巡查人员字段不能包含特殊字符", "确定");
                    return false;
                }
                if (UtilsForViewModelsBase.ContainsEmoji(detail.AddInspectionors))
                {
                    Application.Current.MainPage.DisplayAlert("提示", "添加的巡查人员字段不能包含表情符号", "确定");
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns true if the text contains any character from the class, which includes a plain
        /// space, ASCII and full-width punctuation, and the hyphen; "A B" and "A-B" both count as
        /// special.
        /// </summary>
        public bool IsSpecialChar(string str)
        {
            Regex regex = new Regex("[ \\[ \\] \\^ \\-_*×――(^)$%~!＠@＃#$…&%￥—+=<>《》!！??？:：•`·、。；.;/'\"{}（）‘’“”-]");

            if (regex.IsMatch(str))
            {
                return true;
            }
            return false;
        }
    }
}
