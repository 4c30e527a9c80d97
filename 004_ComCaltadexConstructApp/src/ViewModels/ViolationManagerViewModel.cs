/*
 * Creates or edits one violation record that belongs to an inspection and saves it together with
 * its photos. The constructor either prefills a new record from the inspection or loads an
 * existing one through violationBLL and copies its values into the page model. SaveHandle copies
 * the picker values onto detail, validates them through ValidationNotNull and saves the record. It
 * then recounts the inspection's violations to update its count and state, stores the photos and
 * refreshes InspectionManagerPage. The clause arrives from ChoiceViolationListPage through
 * setViolationClauseData, and ChangeTypicalViolation toggles pageModel.ButtonEnable and clears the
 * clause.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ViolationManagerViewModel : BaseProjectViewModel
    {
        public ViolationManagerPageModel pageModel { get; set; }
        public ViolationManagerDetail detail { get; set; }
        /// <summary>
        /// Fixed picker choices; Key and Value hold the same text, so the stored value is the
        /// displayed label.
        /// </summary>
        public static readonly List<PullDownListEntity> VIOLATION_NATURE = new List<PullDownListEntity> {
                 new PullDownListEntity(){Key="管理违章",Value="管理违章"},
                 new PullDownListEntity(){Key="行为违章",Value="行为违章"},
                 new PullDownListEntity(){Key="装置违章",Value="装置违章"}
        };
        public static readonly List<PullDownListEntity> VIOLATION_TYPE = new List<PullDownListEntity> {
            new PullDownListEntity(){Key="红线禁令",Value="红线禁令"},
            new PullDownListEntity(){Key="严重违章",Value="严重违章"},
            new PullDownListEntity(){Key="一般违章",Value="一般违章"}
        };
        public static readonly List<PullDownListEntity> IS_TYPICAL_VIOLATION = new List<PullDownListEntity> {
                 new PullDownListEntity(){Key="是",Value="是"},
                 new PullDownListEntity(){Key="否",Value="否"}
        };

        public static readonly List<PullDownListEntity> VIOLATION_REASON = new List<PullDownListEntity> {
                 new PullDownListEntity(){Key="不为",Value="不为"},
                 new PullDownListEntity(){Key="不能",Value="不能"},
                 new PullDownListEntity(){Key="不知",Value="不知"},
                 new PullDownListEntity(){Key="不会",Value="不会"}
        };
        public static readonly List<PullDownListEntity> VIOLATION_LEVEL = new List<PullDownListEntity> {
                 new PullDownListEntity(){Key="省公司级",Value="省公司级"},
                 new PullDownListEntity(){Key="公司级",Value="公司级"},
                 new PullDownListEntity(){Key="车间级",Value="车间级"},
                 new PullDownListEntity(){Key="班组级",Value="班组级"}
            };

        private string inspectionId;
        /// <summary>
        /// isAdd chooses between a new record prefilled from the inspection and an existing record
        /// loaded by id; id is not read in add mode.
        /// </summary>
        public ViolationManagerViewModel(InspectionManagerDetail inspectionManagerDetail, string id, bool isAdd)
        {
            pageModel = new ViolationManagerPageModel();
            detail = new ViolationManagerDetail();
            // Kept for SaveHandle, which recounts this inspection's violations after each save.
            inspectionId = inspectionManagerDetail.Id;

            if (isAdd)
            {
                pageModel.ViolationPersonSource = new List<PullDownListEntity>();
                for (int i = 0; i < inspectionManagerDetail.ViolationPersons.Count; i++)
                {
                    // Only the inspection's violation persons can be picked, each with the name as
                    // both key and value.
                    pageModel.ViolationPersonSource.Add(new PullDownListEntity
                    {
                        Key = inspectionManagerDetail.ViolationPersons[i],
                        Value = inspectionManagerDetail.ViolationPersons[i]
                    });
                }

                detail.ViolationUnit = inspectionManagerDetail.ViolationUnit;
                detail.InspectionId = inspectionManagerDetail.Id;
                // A new record takes its unit and date from the inspection, so these required
                // fields come prefilled.
                detail.ViolationDate = inspectionManagerDetail.StartDate;
            }
            else
            {
                // Replaces the new detail created above with the stored record, whose values are
                // then copied into the pickers.
                detail = violationBLL.GetViolationDataById(id);
                pageModel.IsTypicalViolation = detail.ViolationTypical;
                pageModel.ViolationReason = detail.ViolationReason;
                pageModel.ViolationType = detail.ViolationCategory;
                pageModel.ViolationNature = detail.ViolationNature;
                pageModel.ViolationLevel = detail.ViolationLevel;
                pageModel.ViolationPerson = detail.ViolationStaff;
                // An uploaded inspection makes the record read-only, and ViolationHandle then
                // refuses to open the clause list.
                if (inspectionManagerDetail.State == "已上传")
                {
                    pageModel.IsEnable = false;
                }
                else
                {
                    pageModel.IsEnable = true;
                }

                // A non-typical record starts with ButtonEnable off, matching what
                // ChangeTypicalViolation sets for 否.
                if (pageModel.IsTypicalViolation == "否")
                {
                    pageModel.ButtonEnable = false;
                }
            }
            // Existing photos are looked up by the record id and turned into paths for
            // pageModel.PhotoList, which SaveHandle later saves.
            List<AttachmentInfoForConstruct> photoEntities = AttachmentBLL.GetInstance().GetAttachmentsByPointId(detail.Id);
            pageModel.PhotoList = attachmentBLL.GetAttachPath(photoEntities, "0");
        }

        /// <summary>
        /// Field initializers run before the constructor body, so these are already set when the
        /// constructor loads an existing record.
        /// </summary>
        private readonly IAttachmentBLL attachmentBLL = AttachmentBLL.GetInstance();

        private readonly IInspectionBLL inspectionBLL = InspectionBLL.GetInstance();

        private readonly IViolationBLL violationBLL = ViolationBLL.GetInstance();

        public SafeCommand FinishCommand
        {
            get { return new SafeCommand(this.FinishHandle); }
        }

       

        //设置违章条款
        public void setViolationClauseData(ViolationClauseDetail violationClauseDetail)
        {
            // Text and id of the clause chosen in the clause list; ValidationNotNull later
            // requires the text.
            this.detail.ViolationClause = violationClauseDetail.ViolationContent;
            this.detail.ViolationNo = violationClauseDetail.Id;
        }

        public SafeCommand BackCommand
        {
            get { return new SafeCommand(BackHandle); }
        }
        private void BackHandle(object param)
        {
            Pop(true);
        }

        public SafeCommand SaveCommand
        {
            get { return new SafeCommand(SaveHandle); }
        }

        private void SaveHandle(object param)
        {
            // A new record gets a 32-digit hex id without hyphens; an edited one keeps its id, and
            // a failed validation keeps the new id for the next try.
            if (string.IsNullOrEmpty(detail.Id))
            {
                detail.Id = System.Guid.NewGuid().ToString("N");
            }

            // Picker values are copied onto detail before validation, because ValidationNotNull
            // checks detail and not the page model.
            detail.ViolationStaff = pageModel.ViolationPerson;
            detail.ViolationTypical = pageModel.IsTypicalViolation;
            detail.ViolationReason = pageModel.ViolationReason;
            detail.ViolationNature = pageModel.ViolationNature;
            detail.ViolationCategory = pageModel.ViolationType;
            detail.ViolationLevel = pageModel.ViolationLevel;
            // Invariant format info keeps the time stamp in this pattern regardless of the device
            // culture.
            detail.CreateTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", System.Globalization.DateTimeFormatInfo.InvariantInfo);
            if (ValidationNotNull())
            {
                violationBLL.SaveViolationData(detail);
                // Counted after saving, so the new record is included; e.g. a first violation
                // gives 1, stored as the count, and moves the inspection to 巡查中, while 0 gives
                // 待巡查.
                var violationCount = violationBLL.GetViolationListByInspectionId(inspectionId).Count;
                inspectionBLL.UpdateInspectionDataById(inspectionId, violationCount.ToString());
                inspectionBLL.UpdateInspectionStateById(inspectionId, (violationCount > 0 ? "巡查中" : "待巡查"));
                Dictionary<string, List<string>> files = new Dictionary<string, List<string>>();
                // All photo paths are saved under one key for this record id.
                files.Add("违章管理", pageModel.PhotoList);
                AttachmentBLL.GetInstance().SaveAttachments(files, detail.Id);
                // Lets the inspection page reload its violation list before this page closes.
                BeanFactory.Instance().GetBean<InspectionManagerPage>(typeof(InspectionManagerPage)).UpdateViolationList();
                Pop(true);
            }
        }
        //判断下拉选择“是否为典型违章”后加载
        public void ChangeTypicalViolation(string selectedItem)
        {
            // Switching to "是" clears only the clause, while switching to "否" (or clearing the
            // picker, as a new binding context does) clears both the clause and its number, and
            // only when selection was enabled; choosing the same value twice changes nothing.
            if (selectedItem == "是")
            {
                if (!pageModel.ButtonEnable)
                {
                    detail.ViolationClause = null;
                }
                pageModel.ButtonEnable = true;
                return;
            }
            if (pageModel.ButtonEnable)
            {
                detail.ViolationClause = null;
                detail.ViolationNo = null;
            }
            pageModel.ButtonEnable = false;
        }
        public SafeCommand ViolationCommand
        {
            get { return new SafeCommand(ViolationHandle); }
        }
        private void ViolationHandle(object parame)
        {
            if (!pageModel.IsEnable)
            {
                return;
            }
            // The page is resolved off the UI thread and pushed back on the main thread, where
            // Xamarin.Forms navigation has to run.
            Task.Run(() =>
            {
                var nextPage = BeanFactory.Instance().GetBean<ChoiceViolationListPage>(typeof(ChoiceViolationListPage));
                Device.BeginInvokeOnMainThread(() =>
                {
                    Push(nextPage);
                });
                return;
            });
        }

        /// <summary>
        /// Checks run in a fixed order and stop at the first failure, so the user sees one alert at
        /// a time: required fields first, then length limits, then at least one photo. The alert is
        /// not awaited, so false is returned at once.
        /// </summary>
        private bool ValidationNotNull()
        {
            if (string.IsNullOrEmpty(detail.ViolationClause))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章条款不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationDesc))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章描述不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationReason))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章原因不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationNature))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章性质不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationCategory))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章类别不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationUnit))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章单位不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationStaff))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章人员不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationLevel))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章层面不能为空", "确定");
                return false;
            }
            if (string.IsNullOrEmpty(detail.ViolationDate))
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章日期不能为空", "确定");
                return false;
            }
            // Lengths are counted in characters; a 250-character description passes the emptiness
            // check and fails here with 250 in the message.
            if (detail.ViolationDesc?.Length > 200)
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章描述字段过长，请控制在200个字之内，目前字数为" + detail.ViolationDesc.Length, "确定");
                return false;
            }
            // The 100-character limit on the clause applies only to non-typical records.
            if (detail.ViolationTypical == "否")
            {
                if (detail.ViolationClause?.Length > 100)
                {
                    Application.Current.MainPage.DisplayAlert("提示", "违章条款字段过长，请控制在100个字之内，目前字数为" + detail.ViolationClause.Length, "确定");
                    return false;
                }
            }

            if (detail.ViolationStaff?.Length > 50)
            {
                Application.Current.MainPage.DisplayAlert("提示", "违章人员字段长度过长，请控制在50个字之内", "确定");
                return false;
            }
            if (pageModel.PhotoList.Count < 1)
            {
                Application.Current.MainPage.DisplayAlert("提示", "请先添加违章照片", "确定");
                return false;
            }
            return true;
        }
        private string imagefilePath;
        private GetPicFromNetworkPara getPicFromNewworkPara;
        public SafeCommand GetPicFromNetworkCommand
        {
            get { return new SafeCommand(GetPicFromNetworkHandle); }
        }
        private void GetPicFromNetworkHandle(object para)
        {
            // Kept in fields so DownloadAttachBack can report to the caller's callback with the
            // same path.
            getPicFromNewworkPara = (GetPicFromNetworkPara)para;
            imagefilePath = getPicFromNewworkPara.FilePath;
            AttachRequstModel model = new AttachRequstModel();
            // The attachment id is the file name without its extension, e.g. a path ending in
            // abc.jpg gives abc.
            model.AttachId = Path.GetFileNameWithoutExtension(imagefilePath);
            List<AttachmentInfoForConstruct> dataList = AttachmentInfoForConstructoDao.Instance.GetListByAttachId(model.AttachId);
            List<string> ids = new List<string>();
            foreach (AttachmentInfoForConstruct infs in dataList)
            {
                ids.Add(infs.Id);
            }
            // Only the first matching local record is downloaded.
            DownloadAttach(ids.First());
        }
        private void DownloadAttach(string id)
        {
            CrossModalViewFactory.Current.PushCustomModal("下载中...", 160, 100);
            DownloadAttachRequst entity = new DownloadAttachRequst();
            entity.UserDeviceInfo = GetUserDeviceInfo();
            entity.Id = id;
            entity.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            AttachmentHttp.GetInStance().DownloadAttach(entity, new DownloadAttachDelegate(DownloadAttachBack));
        }
        private void DownloadAttachBack(Newtonsoft.Json.Linq.JObject responseData, Exception ex)
        {
            CrossModalViewFactory.Current.PopCustomModal();
            // Success is judged only by the absence of an exception; the response body is not
            // read, and the spinner closes first.
            getPicFromNewworkPara.DelegateCallBackFromNetwork.Invoke(imagefilePath, ex == null);
        }
    }
}
