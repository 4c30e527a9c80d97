/*
 * Lists locally stored work zones whose survey is finished, submitted or reported, grouped under
 * their parent project, and sends the checked ones to the server as a chain of callbacks. The
 * constructors fill zoneInfoListFrom from the project BLL, and ZoneInfoToProjectInfo groups those
 * zones into ProjectInfoList for the page. A save goes through a confirmation, then
 * SubmitDataHandle copies the checked zones into zoneInfoFinishs and SyncProjectStateData asks the
 * server for project states. SyncStateDelegate updates local states, SendUploadAttachHttp uploads
 * pending photos and audio, and once the attachment BLL reports them finished,
 * GetRequestDataSendHttp posts the survey payload and GetSurveySubmitCallBack records the outcome.
 * ReportDataHandle starts the same chain for one zone, first uploading pending scheme data. The
 * submitType string, set through SetSubmitType, picks the branches, while zoneInfoFinishs and the
 * static upload counters carry state across the asynchronous callbacks.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text;
using System.Threading.Tasks;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Models.Material;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xamarin.Forms;
using IProjetBLL = Com.Caltadex.ConstructApp.BLL.IProjetBLL;
using ProjectBLL = Com.Caltadex.ConstructApp.BLL.ProjectBLL;
using IAttachmentBLL = Com.Caltadex.ConstructApp.BLL.IAttachmentBLL;
using AttachmentBLL = Com.Caltadex.ConstructApp.BLL.AttachmentBLL;
using ILoopBLL = Com.Caltadex.ConstructApp.BLL.ILoopBLL;
using LoopBLL = Com.Caltadex.ConstructApp.BLL.LoopBLL;
using IPointBLL = Com.Caltadex.ConstructApp.BLL.IPointBLL;
using PointBLL = Com.Caltadex.ConstructApp.BLL.PointBLL;
using SyncStateHttp = Com.Caltadex.ConstructApp.HttpClients.SyncStateHttp;
using AttachmentHttp = Com.Caltadex.ConstructApp.HttpClients.AttachmentHttp;
using SurveyHttp = Com.Caltadex.ConstructApp.HttpClients.SurveyHttp;
namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// View model behind both the submit page and the report flow; it pops its own page or
    /// refreshes the construct project list page when a run ends.
    /// </summary>
    public class SubProjectViewModel : BaseProjectViewModel
    {
        private static ILogger Logger = LoggerFactory.GetLogger(typeof(SubProjectViewModel));
        /// <summary>
        /// Upload counters are static, so every instance shares them; SendUploadAttachHttp resets
        /// all three before each batch, and ShowAttachUploadResult compares success plus error
        /// against the request count.
        /// </summary>
        private static int attachHttpRequestCount = 0;
        private static int attachUploadSuccess = 0;
        private static int attachUploadError = 0;

        public bool IsSearch = false;
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        private readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        private readonly ICustomMaterialBll _customMaterialBll = CustomMaterialBll.GetInstance();
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly IMaterialDetailBll _materialBll = MaterialDetailBll.GetInstance();
        private readonly SchemeInfoBll _schemeInfoBll = SchemeInfoBll.GetInstance();
        /// <summary>
        /// Zones chosen for the current submission, assigned by SubmitDataHandle,
        /// SubmitCommonMaterials or SubMaterialRequestSuccess and read by every later callback in
        /// the chain.
        /// </summary>
        private List<ZoneInfoDetailExtForConstruct> zoneInfoFinishs = new List<ZoneInfoDetailExtForConstruct>();
        /// <summary>
        /// Form cells of all surveys, loaded once before a submission and filtered per zone by
        /// MainId equal to the zone's SurveyId when the payload is built.
        /// </summary>
        private List<CellModelInfoForZone> cellModelInfoForSurveys = new List<CellModelInfoForZone>();
        private ObservableCollection<ProjectInfoDetailForConstruct> _projectInfoList = new ObservableCollection<ProjectInfoDetailForConstruct>();

        /// <summary>
        /// Hides the base property with the construct-specific type; the loaders change it in place
        /// through Clear and Add, while the search replaces the whole collection through this
        /// setter so the change is raised.
        /// </summary>
        public new ObservableCollection<ProjectInfoDetailForConstruct> ProjectInfoList
        {
            get
            {
                return _projectInfoList;
            }
            set
            {
                _projectInfoList = value;
                OnPropertyChanged("ProjectInfoList");
            }
        }
        private List<ZoneInfoDetailExtForConstruct> _zoneInfoListFrom = new List<ZoneInfoDetailExtForConstruct>();

        /// <summary>
        /// Flat source list of zones behind ProjectInfoList; it raises no change notification, so
        /// the page only sees it through the grouped collection.
        /// </summary>
        public List<ZoneInfoDetailExtForConstruct> zoneInfoListFrom
        {
            get
            {
                return _zoneInfoListFrom;
            }
            set
            {
                _zoneInfoListFrom = value;
            }
        }

        private bool _isShowNullView = false;

        /// <summary>
        /// Set to true by the loaders when nothing qualifies, and by the search according to
        /// whether any zone matched.
        /// </summary>
        public bool IsShowNullView
        {
            get
            {
                return _isShowNullView;
            }
            set
            {
                _isShowNullView = value;
                OnPropertyChanged("IsShowNullView");
            }
        }

        /// <summary>
        /// Zone id kept by ReportDataHandle for the single-zone submission that runs after the
        /// scheme upload callback.
        /// </summary>
        private string _reportZoneId;
        /// <summary>
        /// Branch selector for the submit chain; the code tests it against "submitProjectPage" (the
        /// default) and "reportProjectPage".
        /// </summary>
        private string submitType = "submitProjectPage";
        public ProjectTypeEnum projectType;

        /// <summary>
        /// Loads zones filtered by project type through ShowProjectList.
        /// </summary>
        public SubProjectViewModel(ProjectTypeEnum pjType)
        {
            this.projectType = pjType;
            ShowProjectList();
        }

        /// <summary>
        /// Loads every stored zone without a type filter.
        /// </summary>
        public SubProjectViewModel()
        {
            InitLocalData();
        }

        #region
        /// <summary>
        /// Rebuilds both lists from all stored zones; it is also called on the main thread after a
        /// state sync to refresh the page.
        /// </summary>
        private void InitLocalData()
        {
            ProjectInfoList.Clear();
            zoneInfoListFrom.Clear();
            List<ZoneInfoDetailForConstruct> zoneInfoList = _projectBll.GetALLZoneInfo();
            if (!zoneInfoList.Any())
            {
                IsShowNullView = true;
                return;
            }

            // Only zones in the FINISHED, SUBMITED or REPORTED survey states can be submitted, so
            // every other state is dropped here.
            var zoneInfos = zoneInfoList.FindAll(q => (q.SurveyStateEnumValue == SurveyStateEnum.FINISHED) || (q.SurveyStateEnumValue == SurveyStateEnum.SUBMITED) || (q.SurveyStateEnumValue == SurveyStateEnum.REPORTED));
            if (!zoneInfos.Any())
            {
                IsShowNullView = true;
                return;
            }
            foreach (var zoneInfo in zoneInfos)
            {
                zoneInfoListFrom.Add(new ZoneInfoDetailExtForConstruct(zoneInfo));
            }

            // After grouping, each project starts checked, so by default the whole list is
            // selected for submission.
            ZoneInfoToProjectInfo();
            foreach (var item in ProjectInfoList)
            {
                item.IsCheck = true;
            }
        }

        /// <summary>
        /// Same steps as InitLocalData, except the BLL query is limited to the given project type
        /// codes.
        /// </summary>
        private void InitLocalDataByType(List<string> listResult)
        {
            ProjectInfoList.Clear();
            zoneInfoListFrom.Clear();
            List<ZoneInfoDetailForConstruct> zoneInfoList = _projectBll.GetALLZoneInfoByType(listResult);
            if (!zoneInfoList.Any())
            {
                IsShowNullView = true;
                return;
            }

            var zoneInfos = zoneInfoList.FindAll(q => (q.SurveyStateEnumValue == SurveyStateEnum.FINISHED) || (q.SurveyStateEnumValue == SurveyStateEnum.SUBMITED) || (q.SurveyStateEnumValue == SurveyStateEnum.REPORTED));
            if (!zoneInfos.Any())
            {
                IsShowNullView = true;
                return;
            }
            foreach (var zoneInfo in zoneInfos)
            {
                zoneInfoListFrom.Add(new ZoneInfoDetailExtForConstruct(zoneInfo));
            }

            ZoneInfoToProjectInfo();
            foreach (var item in ProjectInfoList)
            {
                item.IsCheck = true;
            }
        }
        /// <summary>
        /// Groups zoneInfoListFrom into project entries, newest creation time first, and fills each
        /// entry with its zones. The key also holds CreateTime, so one project whose zones differ
        /// in CreateTime gives several groups; only the first of them is added, because of the
        /// UpperProjectId check below, and it still receives every zone of that project through
        /// FindAll.
        /// </summary>
        private void ZoneInfoToProjectInfo()
        {
            if (!zoneInfoListFrom.Any())
            {
                return;
            }
            var projectInfos = zoneInfoListFrom.GroupBy(c => new
            {
                c.UpperProjectId,
                c.UpperProjectName,
                c.CreateTime
            }).Select(g => new ProjectInfoDetailForConstruct()
            {
                UpperProjectId = g.Key.UpperProjectId,
                UpperProjectName = g.Key.UpperProjectName,
                ProjectCreateTime = g.Key.CreateTime
            }).OrderByDescending(c => c.ProjectCreateTime);

            if (!projectInfos.Any())
            {
                return;
            }
            // The index only feeds IsListViewNumberone: it is false for the first group added to
            // an empty list and true for all others, including every group appended to a list that
            // already had items.
            int index = ProjectInfoList.Any() ? 1 : 0;
            foreach (var item in projectInfos)
            {
                if (!ProjectInfoList.Any(q => q.UpperProjectId == item.UpperProjectId))
                {
                    var zones = zoneInfoListFrom.FindAll(c => c.UpperProjectId == item.UpperProjectId);
                    if (zones.Any())
                    {
                        int i = 0;
                        foreach (var zone in zones)
                        {
                            i++;
                            // Each zone but the last gets IsLastItem true; with three zones the
                            // values are true, true, false.
                            zone.IsLastItem = i == zones.Count() ? false : true;
                            // The project entry itself is the collection of its zones, which is
                            // why later code counts over it with Count.
                            item.Add(zone);
                        }
                    }
                    item.IsListViewNumberone = index == 0 ? false : true;
                    ProjectInfoList.Add(item);
                    index++;
                }
            }
        }
        #endregion


        #region
        /// <summary>
        /// ClassId holds a zone MainId when Flag is "ChildrenClick" and a project UpperProjectId
        /// when Flag is "GroupClick".
        /// </summary>
        public void ChildrenHeader_Toggled(string ClassId, string Flag)
        {
            if (Flag == "ChildrenClick")   //点击标准作业单元
            {

                var zoneInfo = zoneInfoListFrom.FirstOrDefault(q => q.MainId == ClassId);
                var projectInfo = ProjectInfoList.Where(q => q.UpperProjectId == zoneInfo.UpperProjectId).ToList().FirstOrDefault();
                // The zone only toggles while the project's isTriggerZoneIsChecked is set;
                // IsTriggerIsCheck is lowered before the project's IsCheck changes and raised
                // again after the branch.
                if (projectInfo != null && projectInfo.isTriggerZoneIsChecked)
                {
                    projectInfo.IsTriggerIsCheck = false;
                    zoneInfo.IsChecked = !zoneInfo.IsChecked;
                    if (!zoneInfo.IsChecked)
                    {
                        projectInfo.IsCheck = false;
                    }
                    else
                    {
                        // The project counts as checked only if it has at least one enabled zone
                        // and the enabled and checked counts match; for example, 3 enabled and 3
                        // checked gives true, 3 enabled and 2 checked gives false, and 0 enabled
                        // gives false.
                        projectInfo.IsCheck = projectInfo.Count(q => q.IsEnabled == true) == 0 || (projectInfo.Count(q => q.IsEnabled == true) != projectInfo.Count(q => q.IsChecked == true)) ? false : true;
                    }
                }
                projectInfo.IsTriggerIsCheck = true;
            }
            else if (Flag == "GroupClick") //点击工程
            {
                // A group click only flips the project's IsCheck and does not walk its zones here.
                var project = ProjectInfoList.Where(q => q.UpperProjectId == ClassId).ToList().FirstOrDefault();
                project.IsCheck = !project.IsCheck;
            }
        }
        #endregion


        #region
        /// <summary>
        /// 工程搜索
        /// </summary>
        public void SearchLocalProjectData()
        {
            // Each search first reloads the type-filtered list, so results never narrow an earlier
            // result.
            ShowProjectList();
            if (!string.IsNullOrWhiteSpace(FilterText))
            {
                // Matches zones whose lowercased project name or zone name contains FilterText.
                var result = zoneInfoListFrom.Where(c => c.UpperProjectName.ToLower().Contains(FilterText) || c.ProjectName.ToLower().Contains(FilterText));
                IsShowNullView = result.Any() ? false : true;
                // The helper regroups only the matching zones, and the setter raises the change
                // for the page.
                ProjectInfoList = UtilsForViewModelsBase.ZoneInfoToProjectInfoForConstruct(result.ToList());
            }
            else
            {
                IsShowNullView = ProjectInfoList.Any() ? false : true;
            }
        }
        #endregion


        #region
        /// <summary>
        /// Each read returns a new SafeCommand wrapping SaveDataHandle.
        /// </summary>
        public SafeCommand SaveDataCommand
        {
            get
            {
                return new SafeCommand(SaveDataHandle, true);
            }
        }

        /// <summary>
        /// 保存按钮
        /// </summary>
        public void SaveDataHandle(object param)
        {
            // SubmitCustomMaterial is async void, so this catch only sees exceptions raised before
            // its first await; later ones are handled inside it.
            try
            {
                SubmitCustomMaterial();
            }
            catch (Exception ex)
            {
                string msg = $"method:SaveDataHandle, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }
        #endregion

        /// <summary>
        /// Asks for confirmation and, only on accept, starts the submit chain through
        /// SubmitDataHandle.
        /// </summary>
        private async void SubmitCustomMaterial()
        {
            var result = await Application.Current.MainPage.DisplayAlert("提示", "是否确定提交数据？", "确定", "取消");
            if (!result)
            {
                return;
            }
            try
            {
                SubmitDataHandle();
            }
            catch (Exception ex)
            {
                string msg = $"method:SaveDataHandle, ex:{ex.Message}";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Must be called before a submit or report run, because the chain reads submitType at
        /// several steps to pick upload type, state updates and the closing action.
        /// </summary>
        public void SetSubmitType(string type)
        {
            submitType = type;
        }

        /// <summary>
        /// 已完工上报避免全量数据提交 zoneId、cityGroupId
        /// </summary>
        public void ReportDataHandle(string zoneId, string cityGroupId)
        {
            try
            {
                // Reporting needs a network connection; without one a toast is shown and nothing
                // is stored.
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能提交"));
                    return;
                }
                // The zone id is kept for SubmitCommonMaterials, which may run later from
                // SubmitSchemeInfoCallBack.
                _reportZoneId = zoneId;
                // Pending scheme records are uploaded first, and the single-zone submission
                // continues from the callback; with none pending it starts at once.
                List<SchemeInfo> schemeInfos = _schemeInfoBll.GetUploadSchemeInfos();
                if (schemeInfos.Count > 0)
                {
                    CusSchemeData request = new CusSchemeData
                    {
                        data = _schemeInfoBll.ConvertUploadMaterials(schemeInfos, cityGroupId),
                        Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                        UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
                    };
                    HandleHttp.GetInstance().BaseHandle(request,
                        HttpConstantForConstruct.SAVESCHEME, SubmitSchemeInfoCallBack);
                }
                else
                {
                    SubmitCommonMaterials();
                }
            }
            catch (Exception ex)
            {
                string msg = $"method:SubmitDataHandle, details:ex:{ex.Message} ReportDataHandle failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// Runs the submission for the one zone stored in _reportZoneId. After the assignment
        /// below, zoneInfoFinishs and zoneInfoListFrom are the same list object, so anything that
        /// clears or refills zoneInfoListFrom also changes zoneInfoFinishs.
        /// </summary>
        private void SubmitCommonMaterials()
        {
            ZoneInfoDetailForConstruct infoForConstructs = _projectBll.GetZoneInfoDetailByMainId(_reportZoneId);
            zoneInfoListFrom.Clear();
            zoneInfoListFrom.Add(new ZoneInfoDetailExtForConstruct(infoForConstructs));
            zoneInfoFinishs = zoneInfoListFrom;
            cellModelInfoForSurveys = _surveyBll.GetAllSurveyInfoList();
            if (zoneInfoListFrom == null || cellModelInfoForSurveys == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可提交"));
                return;
            }
            // A progress modal is pushed before the chain starts; PushPage or an error branch pops
            // it later.
            CrossModalViewFactory.Current.PushCustomModal(" 提交中...", 160, 100);
            SyncProjectStateData();
        }

        /// <summary>
        /// On failure only a toast is shown and the report stops. On success the ids of the scheme
        /// records still marked for upload are read again, their state is updated, and the
        /// single-zone submission continues.
        /// </summary>
        private async Task SubmitSchemeInfoCallBack(Exception ex, JToken data)
        {
            if (ex != null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel(UtilsForViewModelsBase.GetFriendlyTips(ex) + "方案回存操作失败"));

            }
            else
            {
                List<String> ids = _schemeInfoBll.GetUploadSchemeInfos().Select(t => t.Id).ToList();
                _schemeInfoBll.UpdateSchemeState(ids);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("方案回存操作成功"));
                SubmitCommonMaterials();
            }
        }

        /// <summary>
        /// Saves the server's custom material reply: materials not flagged as repeats replace local
        /// ones at once, and repeats need user confirmation. Cancelling that dialog ends the whole
        /// flow, and confirming removes the repeats, then runs the same single-zone submission as
        /// SubmitCommonMaterials.
        /// </summary>
        private async Task SubMaterialRequestSuccess(object model, JToken data)
        {
            var responseModel = JsonConvert.DeserializeObject<CustomMaterialResponseModel>(data.ToString());
            List<MaterialTemplate> materialTemplates = responseModel.ResMaterials;
            List<MaterialTemplate> lstunRepeatMaterial = materialTemplates.Where(t => t.RepeatFlag == false).ToList();
            if (lstunRepeatMaterial.Count > 0)
            {
                _customMaterialBll.BatchReplaceCustomMaterial(lstunRepeatMaterial);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("保存并提交物料数据成功"));
            }
            List<MaterialTemplate> lstRepeatMaterial = materialTemplates.Where(t => t.RepeatFlag == true).ToList();
            if (lstRepeatMaterial.Count > 0)
            {
                // One message lists the name and spec of every repeated material so the user
                // confirms them all in a single dialog.
                StringBuilder strb = new StringBuilder("以下本地自定义物料存在重复，请确定是否替换数据：\r\n");
                foreach (var matar in lstRepeatMaterial)
                {
                    strb.AppendLine($"物料名：{matar.Name} 规格：{matar.Specs}\r\n");
                }
                var result = await Application.Current.MainPage.DisplayAlert("提示", strb.ToString(), "确定", "取消");
                if (!result)
                {
                    return;
                }
                _customMaterialBll.BatchRemoveRepeatMaterial(lstRepeatMaterial);
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("替换物料数据成功"));
            }

            ZoneInfoDetailForConstruct infoForConstructs =
                _projectBll.GetZoneInfoDetailByMainId(_reportZoneId);
            zoneInfoListFrom.Clear();
            zoneInfoListFrom.Add(new ZoneInfoDetailExtForConstruct(infoForConstructs));
            zoneInfoFinishs = zoneInfoListFrom;
            cellModelInfoForSurveys = _surveyBll.GetAllSurveyInfoList();
            if (zoneInfoListFrom == null || cellModelInfoForSurveys == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可提交"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal(" 提交中...", 160, 100);
            Logger.Logger_Debug("提交工程，开始时间：" + DateTime.Now);
            SyncProjectStateData();
        }

        /// <summary>
        /// Starts a submit run for the checked zones. Each early exit pops the modal pushed here,
        /// and on success the chain continues with SyncProjectStateData.
        /// </summary>
        private void SubmitDataHandle()
        {
            try
            {
                if (!CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能提交"));
                    return;
                }

                CrossModalViewFactory.Current.PushCustomModal(" 提交数据中", 160, 100);

                // A zone must be checked and in one of the three submittable states; if none
                // qualify the run stops with a toast.
                var result = zoneInfoListFrom.FindAll(c => (c.SurveyStateEnumValue == SurveyStateEnum.FINISHED || c.SurveyStateEnumValue == SurveyStateEnum.SUBMITED || c.SurveyStateEnumValue == SurveyStateEnum.REPORTED) && c.IsChecked == true);
                if (!result.Any())
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可提交"));
                    return;
                }
                cellModelInfoForSurveys = _surveyBll.GetAllSurveyInfoList();
                if (zoneInfoListFrom == null || cellModelInfoForSurveys == null)
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("没有勘察数据可提交"));
                    return;
                }
                // zoneInfoFinishs receives its own list, so the later InitLocalData refresh does
                // not empty it.
                zoneInfoFinishs = result.ToList();
                SyncProjectStateData();
            }
            catch (Exception ex)
            {
                string msg = $"method:SubmitDataHandle, details:ex:{ex.Message} Submit data handle failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
        }

        /// <summary>
        /// For reports the state sync is skipped and attachments are uploaded for every selected
        /// survey. Otherwise only projects whose IsSurveySubmited is 0 or 2 are sent; zones with
        /// values 0, 1 and 2 send the first and third project ids.
        /// </summary>
        private void SyncProjectStateData()
        {
            if (submitType == "reportProjectPage")
            {
                var surveyIds = zoneInfoFinishs?.Select(c => c.SurveyId).ToList();
                SendUploadAttachHttp(surveyIds);
                return;
            }
            var projectIds = zoneInfoFinishs.FindAll(c => c.IsSurveySubmited == 0 || c.IsSurveySubmited == 2).Select(c => c.ProjectId).ToList();
            SyncStateRequestModel request = new SyncStateRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                ProjectIds = projectIds,
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            SyncStateHttp.GetInstance().SyncStateRequest(request, SyncStateDelegate);
        }

        /// <summary>
        /// Handles the state sync reply. Errors and the no-work case end on the main thread;
        /// otherwise local states are updated and attachment upload begins.
        /// </summary>
        private void SyncStateDelegate(List<ProjectStateEntity> projectStates, Exception ex)
        {
            if (ex != null)
            {
                // When the error text asks for a new login, the stored Token and Userid are
                // removed before the error is shown.
                if (ex.Message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
                string exMessage = UtilsForViewModelsBase.GetFriendlyTips(ex);

                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AppNatureProxy.GetInstance().ToastShow(exMessage);
                });
                return;
            }
            Dictionary<string, string> surveyIdsUploadImage = new Dictionary<string, string>();
            if (projectStates?.Count > 0)
            {
                Dictionary<string, string> cacheForFinish = new Dictionary<string, string>();
                foreach (var item in projectStates)
                {
                    // A project in state "8" only has its local STATE cells set to "8" and saved;
                    // it is then left out of both attachment upload and the state update.
                    if (item.State == "8")
                    {
                        var cellModels = _projectBll.GetSurveyDetailListByProjectId(item.Id).FindAll(x => x.Key.ToUpper() == "STATE");
                        foreach (var dic in cellModels)
                        {
                            dic.FormValue = "8";
                        }
                        _projectBll.UpdateZoneInfo(cellModels);
                        continue;
                    }
                    // Surveys with attachments waiting for re-insert or marked re-insert failed go
                    // to upload, and all others go to the finish set. Dictionary.Add throws on a
                    // repeated SurveyId, and this loop runs outside the try below.
                    var attachments = _attachmentBll.GetAttachmentBySingle("SurveyId", item.SurveyId);
                    if (attachments?.FindAll(x => x.Status == AttachmentStateEnum.NEEDRE_INSERT || x.Status == AttachmentStateEnum.RE_INSERT_FAILED)?.Count > 0)
                    {
                        surveyIdsUploadImage.Add(item.SurveyId, item.State);
                        continue;
                    }
                    cacheForFinish.Add(item.SurveyId, item.State);
                }
                try
                {
                    // With nothing to upload or update, the modal is popped and the run ends
                    // through PushPage.
                    if (surveyIdsUploadImage?.Count == 0 && cacheForFinish?.Count == 0)
                    {
                        Device.BeginInvokeOnMainThread(() =>
                        {
                            CrossModalViewFactory.Current.PopCustomModal();
                            PushPage();
                        });
                        return;
                    }
                    Dictionary<string, string> cacheForUpdate = new Dictionary<string, string>();
                    foreach (var item in cacheForFinish)
                    {
                        // Only states in the listed set are written back; any other state is
                        // skipped, so "2" is kept while "3" is dropped.
                        if (!item.Value.Equals("11") && !item.Value.Equals("13") && !item.Value.Equals("14") && !item.Value.Equals("12") && !item.Value.Equals("1") && !item.Value.Equals("2") && !item.Value.Equals("21") && !item.Value.Equals("23") && !item.Value.Equals("24") && !item.Value.Equals("22"))
                        {
                            continue;
                        }
                        cacheForUpdate.Add(item.Key, item.Value);
                    }
                    _attachmentBll.UpdateServeyStateAndServeyInfoChecked(cacheForUpdate);
                    // The list is rebuilt before upload. If no survey needs upload, the empty key
                    // list makes UpdateStateAttachUploadFinish fall back to the ids in
                    // zoneInfoFinishs.
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        InitLocalData();
                        SendUploadAttachHttp(surveyIdsUploadImage.Keys.ToList());
                    });
                    return;
                }
                catch (Exception ex1)
                {
                    string exTip = $"method:SyncStateDelegate, details:projectStates:{projectStates}, ex:{ex1.Message} Sync state delegate failed";
                    Logger.Logger_Error(new Exception(exTip, ex1));
                }
            }
            // Reached when the reply holds no states or the update above threw; attachment upload
            // then runs for every selected survey.
            var surveyIds = zoneInfoFinishs?.Select(c => c.SurveyId).ToList();
            SendUploadAttachHttp(surveyIds);
        }

        /// <summary>
        /// Builds the survey submission payload from zoneInfoFinishs; with no survey ids the modal
        /// is popped and nothing is sent.
        /// </summary>
        private void GetRequestDataSendHttp(Dictionary<string, string> surveyIdsUploadImage = null)
        {
            var surveyIds = zoneInfoFinishs?.Select(c => c.SurveyId).ToList();

            if (surveyIds == null || surveyIds.Count == 0)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                return;
            }
            List<SurveyModelForConstruct> surveyModelList = new List<SurveyModelForConstruct>();
            // Segment and point cells are loaded once for all surveys and filtered per survey in
            // the helpers.
            List<CellModelInfoForSegment> cellModelInfoForSegments = _loopBll.GetCellModelInfoForSegmentList(surveyIds);
            List<CellModelInfoForPoint> cellModelInfoForPoints = _pointBll.GetCellModelInfoForPointList(surveyIds);
            SurveyRequestModelForConstruct request = new SurveyRequestModelForConstruct
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            // SubmitType becomes "0" for a report and "1" for a submit; any other submitType
            // leaves it unset.
            if (submitType == "reportProjectPage")
            {
                // 上传等于0
                request.SubmitType = "0";
            }
            if (submitType == "submitProjectPage")
            {
                // 提交等于1
                request.SubmitType = "1";
            }

            foreach (var item in zoneInfoFinishs)
            {
                var surveyModel = new SurveyModelForConstruct
                {
                    Projectid = item.ProjectId,
                    Surveyid = item.SurveyId
                };
                // Zone cells are matched by MainId equal to the SurveyId, with booleans sent as 1
                // or 0 and null when a survey has no cells.
                var cellModelInfoForZones = cellModelInfoForSurveys.Where(c => c.MainId == item.SurveyId);
                surveyModel.CellModelInfoForZones = cellModelInfoForZones.Any() ? cellModelInfoForZones.Select(c => new FormCellModel
                {
                    Display = c.Display ? 1 : 0,
                    FormLabel = c.FormLabel,
                    FormValue = c.FormValue,
                    Key = c.Key,
                    OptionName = c.OptionName,
                    ReadOnly = c.ReadOnly ? 1 : 0,
                    Require = c.Require ? 1 : 0,
                    ShowUnit = c.ShowUnit ? 1 : 0,
                    Type = c.Type,
                    UnitName = c.UnitName
                }).ToList() : null;
                surveyModel.Segments = GetSegmentModel(item.SurveyId, cellModelInfoForSegments);
                surveyModel.Points = GetPointInfoModel(item.SurveyId, cellModelInfoForPoints);
                surveyModel.MaterialDetailModels = GetMaterialDetailModels(item.SurveyId);
                surveyModelList.Add(surveyModel);
            }

            request.Data = surveyModelList;

            SurveyHttp.GetInstance().SurveySubmitRequest(request, GetSurveySubmitCallBack);
        }
        /// <summary>
        /// On error during a submit, the returned survey ids have their checked flag reset in
        /// storage and IsSurveySubmited set to 0 in memory, so the next submit's state sync
        /// includes them again; the page then closes through PushPage.
        /// </summary>
        private void GetSurveySubmitCallBack(List<string> surveyIds, Exception ex)
        {
            try
            {
                if (ex != null)
                {
                    string exMessage = UtilsForViewModelsBase.GetFriendlyTips(ex);
                    if (submitType == "submitProjectPage")
                    {
                        _surveyBll.UpdateServeyInfoChecked(surveyIds, 0);
                        foreach (var item in zoneInfoFinishs)
                        {
                            if (surveyIds.Contains(item.SurveyId))
                            {
                                item.IsSurveySubmited = 0;
                            }
                        }
                    }

                    Device.BeginInvokeOnMainThread(() =>
                    {
                        CrossModalViewFactory.Current.PopCustomModal();
                        AppNatureProxy.GetInstance().ToastShow(exMessage);
                        PushPage();
                    });
                    return;
                }

                // On success, submits mark the returned surveys with state "1" and reports record
                // the report state, both with the selected zones passed in.
                if (submitType == "submitProjectPage")
                {
                    _projectBll.BatchUpdateServeyState(surveyIds, "1", zoneInfoFinishs);
                }
                if (submitType == "reportProjectPage")
                {
                    _projectBll.BatchUpdateReportState(surveyIds, zoneInfoFinishs);
                }
                Device.BeginInvokeOnMainThread(() =>
                {
                    PushPage();
                });
            }
            catch (Exception ex1)
            {
                // An exception while recording the outcome only pops the modal and logs; the page
                // is not closed.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                string exTip = $"method:GetSurveySubmitCallBack, details:surveyIds:{surveyIds}, ex:{ex1.Message} Get survey submit call back failed";
                Logger.Logger_Error(new Exception(exTip, ex1));
            }
        }

        /// <summary>
        /// Material details come straight from the material BLL for the survey.
        /// </summary>
        public List<MaterialDetailModel> GetMaterialDetailModels(string surveyId)
        {
            return _materialBll.GetMaterialDetailModels(surveyId);
        }

        /// <summary>
        /// Finds segments whose "SUREY_ID" cell equals the survey id and builds one model per
        /// segment from all cells of that segment. It returns null when no segment matches, and
        /// after an exception it logs and returns the segments built so far.
        /// </summary>
        private List<SegmentModel> GetSegmentModel(string surceyId, List<CellModelInfoForSegment> cellModelInfoForSegments)
        {
            List<SegmentModel> segments = new List<SegmentModel>();
            try
            {
                var surveyInfos = cellModelInfoForSegments.Where(c => c.Key == "SUREY_ID"
                     && c.FormValue == surceyId);
                if (!surveyInfos.Any())
                {
                    return null;
                }

                var dbSegmentForConstructs = _projectBll.GetSegmentListBySurveyId(surceyId);
                var segmentIds = surveyInfos.Select(c => c.MainId).ToList();
                foreach (var segentId in segmentIds)
                {
                    var sectionInfos = cellModelInfoForSegments.Where(c => c.MainId == segentId);
                    SegmentModel segment = new SegmentModel
                    {
                        Surveyid = surceyId,
                        Segmentid = segentId,
                        CellModelInfoForSegments = sectionInfos.Any() ? sectionInfos.Select(c => new FormCellModel
                        {
                            Display = c.Display ? 1 : 0,
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue == "True" ? "1" : c.FormValue == "False" ? "0" : c.FormValue,
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = c.ReadOnly ? 1 : 0,
                            Require = c.Require ? 1 : 0,
                            ShowUnit = c.ShowUnit ? 1 : 0,
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null
                    };
                    var dbSegmentForConstruct = dbSegmentForConstructs.FirstOrDefault(x => x.Id == segentId);
                    // Type is copied from the stored segment whose Id equals the segment id.
                    segment.Type = dbSegmentForConstruct.Type;
                    segments.Add(segment);
                }
            }
            catch (Exception ex)
            {
                string msg = $"method:GetSegmentModel, details:surceyId:{surceyId}, ex:{ex.Message} Get segment model failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
            return segments;
        }
        /// <summary>
        /// Builds point models for a survey. It returns null when the BLL gives null, and after an
        /// exception it logs and returns the points built so far.
        /// </summary>
        private List<PointInfoModelForConstruct> GetPointInfoModel(string surceyId, List<CellModelInfoForPoint> cellModelInfoForPoints)
        {
            List<PointInfoModelForConstruct> points = new List<PointInfoModelForConstruct>();
            try
            {
                var surveyInfos = PointBLL.GetInstance().GetPointInfoBySurveyId(surceyId, null);
                if (surveyInfos == null)
                {
                    return null;
                }
                foreach (var point in surveyInfos)
                {
                    var cellModelInfos = cellModelInfoForPoints.Where(c => c.MainId == point.Id);
                    var cellModelInfoForPoint = cellModelInfoForPoints.FirstOrDefault(c => c.Key == "ALTITUDE" && c.MainId == point.Id);
                    double altitude = 0;
                    if (cellModelInfoForPoint != null)
                    {
                        // TryParse leaves altitude at 0 when the value cannot be parsed, so "12.5"
                        // sends 12.5 and "abc" or a missing ALTITUDE cell sends 0.
                        double.TryParse(cellModelInfoForPoint.FormValue, out altitude);
                    }
                    PointInfoModelForConstruct pointInfoModel = new PointInfoModelForConstruct
                    {
                        Code = point.Code,
                        Latitude = point.Latitude,
                        Longitude = point.Longitude,
                        Parent = point.Parent,
                        Pointid = point.Id,
                        Type = point.Type,
                        Altitude = altitude,
                        CellModelInfoForPoints = cellModelInfos.Any() ? cellModelInfos.Select(c => new FormCellModel
                        {
                            Display = c.Display ? 1 : 0,
                            FormLabel = c.FormLabel,
                            FormValue = c.FormValue == "True" ? "1" : c.FormValue == "False" ? "0" : c.FormValue,
                            Key = c.Key,
                            OptionName = c.OptionName,
                            ReadOnly = c.ReadOnly ? 1 : 0,
                            Require = c.Require ? 1 : 0,
                            ShowUnit = c.ShowUnit ? 1 : 0,
                            Type = c.Type,
                            UnitName = c.UnitName
                        }).ToList() : null
                    };
                    pointInfoModel.AttachIdList = _attachmentBll.GetAttachIdList(point.Id);

                    points.Add(pointInfoModel);
                }
            }
            catch (Exception ex)
            {
                string msg = $"method:GetPointInfoModel, details:surceyId:{surceyId}, ex:{ex.Message} Get point info model failed";
                Logger.Logger_Error(new Exception(msg, ex));
            }
            return points;
        }

        /// <summary>
        /// Uploads attachments in the NEEDRE_INSERT or NOTSUBMITED state for the given surveys.
        /// With none found it goes straight to the finish check, which may send the survey payload.
        /// </summary>
        private void SendUploadAttachHttp(List<string> surveyIds)
        {
            var attachRequests = _attachmentBll.GetAttachmentInfo(surveyIds)?.FindAll(x => x.Status == AttachmentStateEnum.NEEDRE_INSERT || x.Status == AttachmentStateEnum.NOTSUBMITED);
            if (attachRequests == null || attachRequests.Count == 0)
            {
                UpdateStateAttachUploadFinish(surveyIds);
                return;
            }
            attachHttpRequestCount = 0;
            attachUploadSuccess = 0;
            attachUploadError = 0;
            // Point info is fetched once for all points so each photo path can be built without
            // another query.
            var pointIds = attachRequests.Select(t => t.PointId).ToList();
            var pointInfoExList = _attachmentBll.GetPointInfoExs(pointIds);
            List<AttachRequstModelForConstruct> attachRequstModels = new List<AttachRequstModelForConstruct>();
            foreach (var pointAttach in attachRequests)
            {
                var attachRequstModel = new AttachRequstModelForConstruct
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    AttachId = pointAttach.AttachId,
                    PointId = pointAttach.PointId,
                    PointType = pointAttach.PointType,
                    ImageType = pointAttach.ImageType,
                    AttachType = pointAttach.AttachType,
                    Notes = pointAttach.Note
                };
                string attachPath = string.Empty;
                switch (pointAttach.AttachType)
                {
                    case "0": //照片
                        // Photos are stored under project, zone, rod type and point code folders,
                        // using the last point info found for the point; without one the path
                        // stays empty.
                        var pointInfoEx = pointInfoExList.FindLast(t => t.PointId.Equals(pointAttach.PointId));
                        if (pointInfoEx != null)
                        {
                            attachPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointInfoEx.ProjectName, pointInfoEx.ZoneName, pointInfoEx.RodType, pointInfoEx.Code, pointAttach.AttachId + ".jpg");
                        }
                        break;
                    case "1": //音频
                        // Audio files sit directly in the audio attachment folder as the attach id
                        // plus ".aac"; any other attach type keeps an empty path.
                        attachPath = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(pointAttach.AttachType), pointAttach.AttachId + ".aac");
                        break;
                }
                attachRequstModel.AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(attachPath);
                // An attachment whose file data cannot be loaded is marked RE_INSERT_FAILED and is
                // not counted or sent.
                if (attachRequstModel.AttachSource == null)
                {
                    _attachmentBll.UpdateAttachmentState(pointAttach.AttachId, pointAttach.PointId, AttachmentStateEnum.RE_INSERT_FAILED);
                    continue;
                }
                attachHttpRequestCount++;
                attachRequstModels.Add(attachRequstModel);
            }

            // The progress text starts at 0 over the number of requests actually queued.
            string progress = "附件上传中：0／" + attachHttpRequestCount;
            CrossModalViewFactory.Current.PushCustomModal(progress, 200, 100);

            // When nothing could be queued the page closes through PushPage, and the loop below
            // sends nothing.
            if (attachHttpRequestCount == 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    PushPage();
                });
            }
            // All uploads start without waiting; each completion reports to UploadAttachHandle.
            foreach (var item in attachRequstModels)
            {
                AttachmentHttp.GetInStance().UploadAttachment(item, UploadAttachHandle);
            }
        }

        /// <summary>
        /// A failure only counts the error and checks whether the batch is complete. A success
        /// marks the attachment uploaded, updates the progress modal, then asks whether all
        /// attachments of the selected surveys are done, so the survey payload is sent from the
        /// success that completes them.
        /// </summary>
        private void UploadAttachHandle(string attachId, string pointId, Exception ex)
        {
            if (ex != null)
            {
                attachUploadError++;
                ShowAttachUploadResult();
                return;
            }
            _attachmentBll.UpdateAttachmentState(attachId, pointId, AttachmentStateEnum.UPLOAD_SUCCESS);
            attachUploadSuccess++;
            string progress = string.Format("附件上传中：{0}／{1}", attachUploadSuccess, attachHttpRequestCount);
            CrossModalViewFactory.Current.PushCustomModal(progress, 200, 100);
            ShowAttachUploadResult();
            var surveysSubmit = zoneInfoFinishs.Select(c => c.SurveyId).ToList();
            UpdateStateAttachUploadFinish(surveysSubmit);
        }

        /// <summary>
        /// Null or empty ids fall back to the survey ids in zoneInfoFinishs. The survey payload is
        /// sent only when the attachment BLL reports every attachment finished.
        /// </summary>
        private void UpdateStateAttachUploadFinish(List<string> surveyIds)
        {
            if (surveyIds == null || surveyIds.Count == 0)
            {
                var surveyIdsSubmit = zoneInfoFinishs?.Select(c => c.SurveyId).ToList();
                surveyIds = surveyIdsSubmit;
            }
            if (!_attachmentBll.JudgeAttachmentUploadFinish(surveyIds))
            {
                return;
            }
            GetRequestDataSendHttp();
        }
        /// <summary>
        /// Acts once every queued upload has answered; with 5 requests, 4 successes and 1 error it
        /// shows an alert naming 1 failed attachment, and with 5 successes a success toast. Either
        /// way the progress modal is popped.
        /// </summary>
        private void ShowAttachUploadResult()
        {
            if (attachHttpRequestCount == attachUploadSuccess + attachUploadError)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    if (attachUploadError == 0 && attachHttpRequestCount == attachUploadSuccess)
                    {
                        AppNatureProxy.GetInstance().ToastShow("附件全部上传成功！");
                    }
                    else
                    {
                        Application.Current.MainPage.DisplayAlert("上传附件", attachUploadError + "个附件上传失败,请再次提交！", "确定");
                    }
                    CrossModalViewFactory.Current.PopCustomModal();
                });
            }
        }

        /// <summary>
        /// Ends a run: submits close this page through base.Pop, and reports show a completion
        /// toast and refresh the zones of the project list page obtained from BeanFactory.
        /// </summary>
        private void PushPage()
        {
            CrossModalViewFactory.Current.PopCustomModal();
            if (submitType != "reportProjectPage")
            {
                base.Pop();
            }

            if (submitType == "reportProjectPage")
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("上报操作完成"));
                BeanFactory.Instance().GetBean<ProjectListConstructPage>(typeof(ProjectListConstructPage)).viewModel.UpdateZoneEx();
            }
        }

        /// <summary>
        /// Type ALL loads project type codes "0" and "1"; every other type loads code "2".
        /// </summary>
        private void ShowProjectList()
        {
            if (projectType == ProjectTypeEnum.ALL)
            {
                List<string> listResult = new List<string>();
                listResult.Add("0");
                listResult.Add("1");
                InitLocalDataByType(listResult);
            }
            else
            {
                List<string> listResult = new List<string>();
                listResult.Add("2");
                InitLocalDataByType(listResult);
            }
        }
    }
}
