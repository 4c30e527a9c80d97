/*
 * Loads a paged list of zones from the server for the current fetch mode (survey, build or quality
 * inspection), groups them into project headers for a checkable list, and on save downloads the
 * checked zones into local storage. On save, each checked zone is compared with its local copy and
 * sorted into one of three groups: download as new, overwrite after confirmation, or skip. Build
 * mode may also request server locks before downloading. Per-fetch state lives in private fields
 * that InitGetProperty rebuilds at the start of each fetch. Later async prompts and HTTP callbacks
 * read those fields, ending in GetPointAndSegmentDelegate. The zone and project dictionaries
 * filled by the list callback are reused when saving.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Xamarin.Forms;
using Com.Caltadex.App.FormViews;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// Per-fetch lists, flags and message builders are shared between the synchronous sorting
    /// methods and the async continuations, so their contents at callback time decide what is saved
    /// and what prompts show.
    /// </summary>
    public class GetProjectViewModel : BaseProjectViewModel
    {
        /// <summary>
        /// Logger shared by all instances; every catch block wraps the original exception with a
        /// method tag before logging it.
        /// </summary>
        static ILogger Logger = LoggerFactory.GetLogger(typeof(GetProjectViewModel));

        /// <summary>
        /// Business-layer singletons are fetched once per view model and used for local lookups and
        /// inserts.
        /// </summary>
        readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();
        readonly IAttachmentBLL _attachmentBll = AttachmentBLL.GetInstance();
        readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        readonly IMaterialDetailBll _materialDetailBll = MaterialDetailBll.GetInstance();

        /// <summary>
        /// Filled only by GetCrossPileData with each checked zone, and passed with every
        /// point-and-segment request; InitGetProperty does not reset it.
        /// </summary>
        List<ZoneInfoDetailExtForConstruct> zoneInfoListJZPorjectName = new List<ZoneInfoDetailExtForConstruct>();
        /// <summary>
        /// Project ids of every checked zone in the current fetch, used as the selection when
        /// saving project and zone models in build mode.
        /// </summary>
        List<string> _selectedZoneIdsForChecked;
        /// <summary>
        /// Project ids that will really be requested from the server; overwrite candidates join it
        /// only after the user confirms.
        /// </summary>
        List<string> _downloadZoneIds;
        /// <summary>
        /// Checked zones that already exist locally and would be overwritten; merged into
        /// _downloadZoneIds only when the overwrite prompt is accepted.
        /// </summary>
        List<string> _webStateIsReturnedList;
        /// <summary>
        /// Set whenever _webStateIsReturnedList gets an entry; it is what triggers the overwrite
        /// prompt.
        /// </summary>
        bool _returnedAddToListBool;
        /// <summary>
        /// Newline-separated project names listed in the overwrite prompt.
        /// </summary>
        StringBuilder _messageDisplay;
        /// <summary>
        /// Numbered project names listed in the lock consent prompt, built by LockCheck.
        /// </summary>
        StringBuilder _lockDisplayMessage;
        /// <summary>
        /// Names of zones that are skipped because of their local state, shown as the "not fetched
        /// again" part of the prompts.
        /// </summary>
        StringBuilder _flagSurveyMessageDisplay;
        /// <summary>
        /// Set when a local copy will be overwritten; causes the local database file to be saved
        /// under the user id before new data is written, and is cleared when the overwrite prompt
        /// is declined.
        /// </summary>
        bool returnFlag;
        /// <summary>
        /// Build mode only: set when a checked zone exists locally and its web state is "1", "3",
        /// "4" or "5"; together with returnFlag it triggers the database file save.
        /// </summary>
        bool coverFlag;
        /// <summary>
        /// Set when at least one checked zone was skipped for its local state; switches the
        /// empty-selection message from a toast to a warning dialog.
        /// </summary>
        bool faultsFlag;
        /// <summary>
        /// True once any checked zone needs a server lock; decides whether InitLockCheckDatas asks
        /// for consent and calls LockHttp.
        /// </summary>
        bool lockCheck;
        /// <summary>
        /// Build mode: marks zones whose points and segments are removed after download; the prompt
        /// in LockedBussinesHandle can clear it.
        /// </summary>
        bool buildRemovePointFlag;
        /// <summary>
        /// Project ids recorded by BuildRemovePoint, mapped through the response's project
        /// dictionary before removal.
        /// </summary>
        List<string> lstBuildId;
        StringBuilder _buildSurveyMessageDisplay;

        /// <summary>
        /// 分页页面实体类
        /// </summary>
        public GetProjectPageModel pageModel { get; set; }

        /// <summary>
        /// 分页页码
        /// </summary>
        int pageIndex { get; set; }

        /// <summary>
        /// 勘察获取/施工获取/质检获取 
        /// </summary>
        public GetStateEnum getState = GetStateEnum.SearchSurvey;
        /// <summary>
        /// Set by GetProjectData from the fetch mode and read only in GetPointAndSegmentDelegate
        /// when saving surveys.
        /// </summary>
        ConstructPeriodEnum projectState = ConstructPeriodEnum.COMTERSIGN;

        /// <summary>
        /// 测试，基础共享网测试，正式与分包正式
        /// </summary>
        public ProjectTypeEnum projectType = ProjectTypeEnum.SHAREWEB;

        /// <summary>
        /// 判断搜索后是否需要清除数据数据
        /// </summary>
        public bool IsSearch = false;

        /// <summary>
        /// These four dictionaries are filled from the list response by
        /// ProjectListUtils.InitialZoneAndProjectInfo and later passed to SaveProjectZone and
        /// SaveSurvey, so saving depends on a list response having arrived.
        /// </summary>
        Dictionary<string, List<CellModelInfoForProject>> projectListDic;
        Dictionary<string, List<CellModelInfoForZone>> zoneListDic;
        Dictionary<string, List<CellModelInfoForZone>> surveyListDic;
        Dictionary<string, string> zoneProjectRelation;
        /// <summary>
        /// Project headers bound to the list; each header also holds its zones, added in
        /// ZoneInfoToProjectInfo.
        /// </summary>
        ObservableCollection<ProjectInfoDetailForConstruct> _projectInfoList = new ObservableCollection<ProjectInfoDetailForConstruct>();

        public ObservableCollection<ProjectInfoDetailForConstruct> projectInfoList
        {
            get { return _projectInfoList; }
            set { _projectInfoList = value; }
        }

        /// <summary>
        /// Flat list of every zone loaded so far; later pages append to it, and the checked flags
        /// on its items define the selection.
        /// </summary>
        private List<ZoneInfoDetailExtForConstruct> _zoneInfoListFrom = new List<ZoneInfoDetailExtForConstruct>();

        public List<ZoneInfoDetailExtForConstruct> zoneInfoListFrom
        {
            get { return _zoneInfoListFrom; }
            set { _zoneInfoListFrom = value; }
        }
        bool _isShowNullView = false;
        /// <summary>
        /// Raises a change notification so the empty-state view updates; it is set after each list
        /// response.
        /// </summary>
        public bool IsShowNullView
        {
            get { return _isShowNullView; }
            set { _isShowNullView = value; OnPropertyChanged("IsShowNullView"); }
        }
        int _secondRowHeight;
        public int SecondRowHeight
        {
            get { return _secondRowHeight; }
            set { _secondRowHeight = value; OnPropertyChanged("SecondRowHeight"); }
        }

        /// <summary>
        /// FUZHU projects start in quality mode. Every other type starts in survey mode.
        /// </summary>
        public GetProjectViewModel(ProjectTypeEnum pjType)
        {
            pageModel = new GetProjectPageModel();
            projectType = pjType;
            if (projectType == ProjectTypeEnum.FUZHU)
            {
                getState = GetStateEnum.SearchQuality;
            }
            // InitViewModel sends the first list request at once, so that request is built before
            // lstYear and lstBatch are assigned below and carries whatever the new page model
            // holds.
            InitViewModel();
            pageModel.lstYear = new List<string>();
            pageModel.lstBatch = new List<string>();
        }

        /// <summary>
        /// Resets paging to the first page and requests the list for the current getState.
        /// </summary>
        public void InitViewModel()
        {
            InitProperty();
            InitViewModelData();
        }

        private void InitProperty()
        {
            pageIndex = 1;
        }

        private void InitViewModelData()
        {
            SearchWebProjectData();
        }
        /// <summary>
        /// 勘察获取- 获取数据- 点击获取
        /// </summary>
        public void GetProjectData()
        {
            try
            {
                // Each branch starts its own flow and returns early; the download itself finishes
                // later in callbacks, so projectState must be set here before
                // GetPointAndSegmentDelegate reads it.
                switch (getState)
                {
                    case GetStateEnum.SearchSurvey:
                        GetCrossPileData();
                        projectState = ConstructPeriodEnum.COMTERSIGN;
                        break;
                    case GetStateEnum.SearchBuild:
                        GetBuildData();
                        projectState = ConstructPeriodEnum.CONSTRUCTION;
                        break;
                    case GetStateEnum.SearchQuality:
                        GetCheckData();
                        projectState = ConstructPeriodEnum.QUALITYINSPECTION;
                        break;
                }
                GetMaterialData();
            }
            catch (Exception ex)
            {
                var exMessage = "method:ModuleTypeChildList, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exMessage, ex));
                Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "获取数据失败，请重新尝试！", "确定");
            }
        }
        /// <summary>
        /// 交桩
        /// </summary>
        private void GetCrossPileData()
        {
            try
            {
                // Without a connection the fetch stops before any modal is pushed or state is
                // reset.
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }
                // The loading modal is pushed only if none is showing, so repeated taps do not
                // stack dialogs; later steps pop it on every exit path.
                if (!CrossModalViewFactory.Current.CheckDialogShowing())
                {
                    CrossModalViewFactory.Current.PushCustomModal(" 获取中...", width: 160, height: 100);
                }
                this._projectBll.GetALLZoneInfo();
                // Must run before the loop, which appends to the lists and builders this
                // recreates.
                InitGetProperty();
                foreach (var item in this.zoneInfoListFrom.FindAll(t => t.IsChecked)) //根据选择批量获取该项目下的所有信息
                {
                    //录入时获取
                    this.zoneInfoListJZPorjectName.Add(item);

                    // Matches the checked zone to local data by ProjectId; a missing local record
                    // counts as state NOMAL.
                    var zoneInfo = this._projectBll.GetExistZoneInfoDetail().Find(x => x.ProjectId.Equals(item.ProjectId));
                    var localStateValue = zoneInfo?.SurveyStateEnumValue ?? SurveyStateEnum.NOMAL;
                    this._selectedZoneIdsForChecked.Add(item.ProjectId);
                    // Zones in either of these local states are skipped and only listed. Example:
                    // checked A (no local copy), B (local NOMAL) and C (local QUALITY_UNPASS) give
                    // downloads [A], overwrite candidates [B], and C in the skip message.
                    if (localStateValue == SurveyStateEnum.QUALITY_QUALIFY || localStateValue == SurveyStateEnum.QUALITY_UNPASS)
                    {
                        faultsFlag = true;
                        _flagSurveyMessageDisplay.Append("\n" + item.ProjectName);
                    }
                    else
                    {
                        //需要覆盖的数据
                        if (zoneInfo != null)
                        {
                            this._returnedAddToListBool = true;
                            _webStateIsReturnedList.Add(item.ProjectId);
                            _messageDisplay.Append("\n" + item.ProjectName);
                            returnFlag = true;
                        }
                        //新添加的数据
                        if (zoneInfo == null)
                        {
                            _downloadZoneIds.Add(item.ProjectId);
                        }
                    }
                }
                // Enum.GetName yields the member names, so the message shows the enum identifiers
                // rather than translated text.
                var faultsMsg = faultsFlag
                    ? $"\n以下为本地存在的 {Enum.GetName(typeof(SurveyStateEnum), SurveyStateEnum.QUALITY_QUALIFY)} 和{Enum.GetName(typeof(SurveyStateEnum), SurveyStateEnum.QUALITY_UNPASS)}的数据{_flagSurveyMessageDisplay}\n不会重复获取"
                    : "";
                // The "1" flag is carried through GetDataHandle to the point-and-segment request;
                // the quality flow passes null instead.
                GetDataHandle(faultsMsg, isSolberixZdata: "1");
            }
            catch (Exception ex)
            {
                // The modal is popped on the main thread so the dialog does not stay up after a
                // failure.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                var exMessage = "method:GetCrossPileData, details:ex:" + ex.Message + " Get project data handle failed";
                Logger.Logger_Error(new Exception(exMessage, ex));
            }
        }
        /// <summary>
        /// Shared tail of the survey and quality flows. Declining the overwrite prompt abandons the
        /// whole fetch, including zones that have no local copy, and pops the modal.
        /// </summary>
        async void  GetDataHandle(string mesg,string isSolberixZdata=null)
        {
            if (this._returnedAddToListBool)
            {
                if (await Application.Current.MainPage.DisplayAlert("警告", "将覆盖本地如下数据" + _messageDisplay + mesg + "\n是否覆盖？", "确定", "取消"))
                {
                    _downloadZoneIds.AddRange(_webStateIsReturnedList);
                }
                else
                {
                    returnFlag = false;
                    Device.BeginInvokeOnMainThread(() =>
                        {
                            CrossModalViewFactory.Current.PopCustomModal();
                        }
                    );
                    return;
                }
            }
            // Nothing to download: the user sees the skip list if zones were skipped, otherwise a
            // toast asking them to select a zone.
            if (_downloadZoneIds.Count <= 0)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                    );
                if (faultsFlag)
                {
                    await Application.Current.MainPage.DisplayAlert("警告", mesg + "\n", "确定");
                }
                else
                {
                    AppNatureProxy.GetInstance().ToastShow("请选择台区");
                }
                return;
            }

            // The local database file is saved under the stored user id before any local data is
            // overwritten.
            if (returnFlag)
            {
                FilePathUtilsProxy.GetInstance().SaveDBFile(SharedPreferencesProxy.GetInstance().GetFunc("Userid"));
            }
            GetPointAndSegmentIsNeed(isSolberixZdata);
        }
        /// <summary>
        /// 施工获取
        /// </summary>
        public void GetBuildData()
        {
            try
            {
                // A second tap within the fast-double-click window is ignored so two fetches do
                // not share the same state fields.
                if (UtilsForViewModelsBase.isFastDoubleClick())
                {
                    return;
                }
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }
                this._projectBll.GetALLZoneInfo();
                var zoneIdList = new List<string>();
                InitGetProperty();
                var i = 0;
                foreach (var item in this.zoneInfoListFrom.FindAll(t => t.IsChecked)) //根据选择批量获取该项目下的所有信息
                {
                    var zoneInfo = this._projectBll.GetExistZoneInfoDetail().Find(x => x.ProjectId.Equals(item.ProjectId));
                    if (zoneInfo != null)
                    {
                        // A local record without a state is removed after the database file is
                        // saved, then looked up again, so it is normally treated as absent below.
                        if (zoneInfo.SurveyStateValue == null)
                        {
                            FilePathUtilsProxy.GetInstance().SaveDBFile(SharedPreferencesProxy.GetInstance().GetFunc("Userid"));
                            CellModelInfoForZoneDao.Instance(DbEnum.Construct_DataBase).DeleteCellModelInfoForZone(zoneInfo.MainId);
                            ZoneInfoDao.Instance(DbEnum.Construct_DataBase).DeleteZone(zoneInfo.MainId);
                            zoneInfo = this._projectBll.GetExistZoneInfoDetail().Find(x => x.ProjectId.Equals(item.ProjectId));
                        }
                    }
                    // An absent local zone is treated as state "5", which also lets
                    // BuildRemovePoint and CoverDataCheck take their "5" branches.
                    var localState = zoneInfo == null ? "5" : zoneInfo.SurveyStateValue;
                    this._selectedZoneIdsForChecked.Add(item.ProjectId);
                    //LockFlag,后台加锁 ，针对数据状态是已下载和被退回的，用zoneid分批次锁，有一个锁失败，能进行的进行，且提示。
                    lockCheck = LockCheck(item, lockCheck, zoneIdList, ref i);
                    BuildRemovePoint(item, localState);
                    //施工和施工完成
                    NoOperationCheck(item, localState);
                    //需要退回的数据
                    ReturnDataCheck(zoneInfo, item);
                    //需要覆盖的数据
                    CoverDataCheck(item, zoneInfo);
                }
                // Runs once after every checked zone has been sorted, using the ids collected by
                // LockCheck.
                InitLockCheckDatas(zoneIdList);
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                            );
                var exMessage = "method:GetProjectDataHandle, details:ex:" + ex.Message + " Get project data handle failed";
                Logger.Logger_Error(new Exception(exMessage, ex));
            }
        }

        /// <summary>
        /// With pending locks the user must first agree. Declining returns without locking or
        /// downloading. Agreeing sends one lock request for all collected ids and continues in
        /// SetLockDelegate; with no locks it goes straight to LockedBussinesHandle.
        /// </summary>
        private async void InitLockCheckDatas(List<string> zoneIdList)
        {
            if (lockCheck)
            {
                var setLockRequestmodel = new SyncStateRequestModel
                {
                    UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                    ProjectIds = zoneIdList,
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
                };
                if (!await Application.Current.MainPage.DisplayAlert("警告", "该账号获取的以下台区不可在其它设备使用该账号再次获取：" + _lockDisplayMessage + "\n是否同意？", "确定", "取消"))
                    return;
                CrossModalViewFactory.Current.PushCustomModal(" 保存中...", width: 160, height: 100);
                LockHttp.GetInstance().LockRequest(setLockRequestmodel, HttpConstantForConstruct.LOCK, SetLockDelegate);
            }
            else
            {
                LockedBussinesHandle();
            }
        }

        /// <summary>
        /// 施工获取-施工的需要构建移除点Json
        /// </summary>
        /// <param name="item"></param>
        /// <param name="localState"></param>
        private void BuildRemovePoint(ZoneInfoDetailExtForConstruct item, string localState)
        {
            // Only zones whose web state is "5" qualify. Because a missing local zone maps to "5",
            // a web "5" zone with no local copy is recorded along with local "5" or "11" ones.
            if (item.SurveyStateValue.Equals("5"))
            {
                //从施工获取里获取到交桩复测数据：（1）本地无数据下载；(2)本地有施工数据，构建移除点json；(3)本地施工完成数据不处理；（4）本地退回数据不处理；
                if (localState.Equals("5") || localState.Equals("11"))
                {
                    this.lstBuildId.Add(item.ProjectId);
                    _buildSurveyMessageDisplay.Append("\n" + item.ProjectName);
                    buildRemovePointFlag = true;
                }
            }
        }
        /// <summary>
        /// 初始化一些属性
        /// </summary>
        private void InitGetProperty()
        {
            lockCheck = false;
            _selectedZoneIdsForChecked = new List<string>();
            _downloadZoneIds = new List<string>();
            _webStateIsReturnedList = new List<string>();
            _returnedAddToListBool = false;
            _messageDisplay = new StringBuilder();
            returnFlag = false;
            coverFlag = false;
            _lockDisplayMessage = new StringBuilder();
            _flagSurveyMessageDisplay = new StringBuilder();
            faultsFlag = false;
            buildRemovePointFlag = false;
            lstBuildId = new List<string>();
            _buildSurveyMessageDisplay = new StringBuilder();
        }
        /// <summary>
        /// 需要覆盖的Web数据处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="zoneInfo"></param>
        private void CoverDataCheck(ZoneInfoDetailExtForConstruct item, ZoneInfoDetailForConstruct zoneInfo)
        {
            var webState = item.SurveyStateValue;
            if (webState == "1" || webState == "3" || webState == "4" || webState == "5")
            {
                if (!this._downloadZoneIds.Contains(item.ProjectId))
                {
                    this._downloadZoneIds.Add(item.ProjectId);
                }
                // A local copy being replaced sets coverFlag, which later triggers the database
                // file save.
                if (zoneInfo != null)
                {
                    coverFlag = true;
                }
            }
            // The null check comes first so SurveyStateValue is read only for an existing local
            // zone.
            if ((zoneInfo == null) || (zoneInfo.SurveyStateValue == "5" || (zoneInfo.SurveyStateValue.Equals("11") && webState.Equals("6"))))
            {
                if (!_downloadZoneIds.Contains(item.ProjectId))
                {
                    this._downloadZoneIds.Add(item.ProjectId);
                }
            }
        }
        /// <summary>
        ///需要退回的web数据处理 
        /// </summary>
        /// <param name="zoneInfo"></param>
        /// <param name="item"></param>
        private void ReturnDataCheck(ZoneInfoDetailForConstruct zoneInfo, ZoneInfoDetailExtForConstruct item)
        {
            var webState = item.SurveyStateValue;
            if (webState == "2" || webState == "0")
            {
                if (zoneInfo != null)
                {
                    this._returnedAddToListBool = true;
                    _webStateIsReturnedList.Add(item.ProjectId);
                    _messageDisplay.Append("\n" + item.ProjectName);
                    returnFlag = true;
                }
                else
                {
                    if (!this._downloadZoneIds.Contains(item.ProjectId))
                    {
                        this._downloadZoneIds.Add(item.ProjectId);
                    }
                }
            }
        }
        /// <summary>
        /// 施工和施工完成不做处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="localState"></param>
        private void NoOperationCheck(ZoneInfoDetailExtForConstruct item, string localState)
        {
            if (localState == null)
            {
                return;
            }
            if (localState.Equals("6") || localState.Equals("7"))
            {
                faultsFlag = true;
                _flagSurveyMessageDisplay.Append("\n" + item.ProjectName);
            }
        }
        /// <summary>
        /// 施工锁定状态的做统一处理
        /// </summary>
        /// <param name="item"></param>
        /// <param name="flagBool"></param>
        /// <param name="zoneIdList"></param>
        /// <param name="i"></param>
        /// <returns></returns>
        private bool LockCheck(ZoneInfoDetailExtForConstruct item, bool flagBool, List<string> zoneIdList, ref int i)
        {
            //默认获取的锁定状态是false
            if (item.LockFlag == null) return flagBool;
            var webState = item.SurveyStateValue;
            // Only a trimmed LockFlag of "0" with web state "5" or "2" is locked. Example: the
            // first two such zones are listed as "\n1.Name" and "\n2.Name".
            if (item.LockFlag.Trim() == "0")
            {
                //只有下载的数据和退回的数据才会锁住，已经是锁定状态的数据不重复加锁
                if (webState == "5" || webState == "2")
                {
                    flagBool = true;
                    zoneIdList.Add(item.ProjectId);
                    this._lockDisplayMessage.Append("\n" + (++i) + "." + item.ProjectName);
                }
            }
            return flagBool;
        }
        /// <summary>
        /// Sets the lock delegate.
        /// </summary>
        /// <param name="ex">Ex.</param>
        public void SetLockDelegate(Exception ex)
        {
            if (ex != null)
            {
                Logger.Logger_Warn(ex.Message);
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AppNatureProxy.GetInstance().ToastShow(ex.Message);
                }
                    );
                return;
            }
            try
            {
                LockedBussinesHandle();
            }
            catch (Exception ex1)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                    );
                var exMessage = "method:SetLockDelegate, details:ex:" + ex1.Message + " Set lock delegate failed";
                Logger.Logger_Error(new Exception(exMessage, ex1));
                throw ex1;
            }
        }

        /// <summary>
        /// The Locked bussines handle.
        /// </summary>
        async void LockedBussinesHandle()
        {
            bool cover = false;
            if (_returnedAddToListBool)
            {
                // SurveyStateEnum values are interpolated with their default string form, so the
                // message shows member names.
                var faultsMessage = faultsFlag
                    ? $"\n其中以下为本地存在的{SurveyStateEnum.BUILD_ING}，{SurveyStateEnum.TEMP}和{SurveyStateEnum.BUILD_OK}的数据不做处理{_flagSurveyMessageDisplay}"
                    : "";
                // The modal is popped before the prompt; it is pushed again only if the user
                // confirms the overwrite.
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                }
                        );

                cover = await Application.Current.MainPage.DisplayAlert("警告", "将覆盖本地如下数据" + _messageDisplay + faultsMessage + "\n是否覆盖？", "确定", "取消");
                if (cover)
                {
                    _downloadZoneIds.AddRange(_webStateIsReturnedList);
                    CrossModalViewFactory.Current.PushCustomModal(" 保存中...", width: 160, height: 100);
                    ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, _selectedZoneIdsForChecked);
                }
                else
                {
                    // Declining stops the build flow here, although any server lock requested
                    // earlier has already been sent.
                    returnFlag = false;
                    return;
                }
            }

            if (buildRemovePointFlag)
            {
                var cleanUpdatePoint = await Application.Current.MainPage.DisplayAlert("提示", "是否获取如下交桩复测数据？ " + _buildSurveyMessageDisplay + "\n", "是", "否");

                // Answering the first button clears the flag, so GetPointAndSegmentDelegate skips
                // the removal; answering the second keeps it set.
                buildRemovePointFlag = !cleanUpdatePoint;
            }



            if (_downloadZoneIds.Count == 0)
            {
                CrossModalViewFactory.Current.PopCustomModal();
                // The message is shown only when no overwrite prompt was declined; the skip
                // warning wording depends on whether the mode is build.
                if (cover || !_returnedAddToListBool)
                {
                    if (faultsFlag)
                    {
                        if (this.getState == GetStateEnum.SearchBuild)
                        {
                            await Application.Current.MainPage.DisplayAlert("警告", "本地存在施工中或施工完成的工程，不能重复获取\n", "确定");
                        }
                        else
                        {
                            await Application.Current.MainPage.DisplayAlert("警告", "本地存在勘察中或勘察完成的工程，不能重复获取\n", "确定");
                        }
                    }
                    else
                    {
                        AppNatureProxy.GetInstance().ToastShow("请选择台区");
                    }
                }
                return;
            }
            if (!CrossModalViewFactory.Current.CheckDialogShowing())
            {
                CrossModalViewFactory.Current.PushCustomModal(" 保存中...", width: 160, height: 100);
            }
            ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, _selectedZoneIdsForChecked);
            if (returnFlag || coverFlag)
            {
                FilePathUtilsProxy.GetInstance().SaveDBFile(SharedPreferencesProxy.GetInstance().GetFunc("Userid"));
            }
            // The initial state is set to QUALITY_TEMP here; GetPointAndSegmentDelegate later
            // calls SetInitialState again with its default.
            ProjectListUtils.SetInitialState(stage: SurveyStateEnum.QUALITY_TEMP);

            GetPointAndSegmentIsNeed();
        }
        /// <summary>
        /// Builds the download request from _downloadZoneIds and the stored token. Users in the
        /// management board role use the LEADER_SURVEY endpoint; everyone else uses SURVEY_DATA.
        /// The flag and the survey zone list are passed through to the HTTP layer.
        /// </summary>
        public void GetPointAndSegmentIsNeed(string isSolberixZdata = null)
        {
            var getRequestPointModel = new ProjectRequestModelForConstruct
            {
                ProjectIds = this._downloadZoneIds,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token")
            };
            getRequestPointModel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();

            if (UserRoleUtils.IsManagementBoardRole())
            {
                ProjectHttp.GetInStance().GetPointAndSegment(getRequestPointModel, HttpConstantForConstruct.LEADER_SURVEY, GetPointAndSegmentDelegate, isSolberixZdata, zoneInfoListJZPorjectName);
            }
            else
            {
                ProjectHttp.GetInStance().GetPointAndSegment(getRequestPointModel, HttpConstantForConstruct.SURVEY_DATA, GetPointAndSegmentDelegate, isSolberixZdata, zoneInfoListJZPorjectName);
            }
        }

        /// <summary>
        /// Gets the point and segment delegate.
        /// </summary>
        /// <param name="pointInfo_list">Point info list.</param>
        /// <param name="cellModelInfoForPoint_list_all">Cell model info for point list all.</param>
        /// <param name="segment_list">Segment list.</param>
        /// <param name="cellModelInfoForSegment_list">Cell model info for segment list.</param>
        /// <param name="attachMap">Attach map.</param>
        /// <param name="cellModelInfoForProject">Cell model info for project.</param>
        /// <param name="cellModelInfoForZone">Cell model info for zone.</param>
        /// <param name="delectProjectIds">Delect project identifiers.</param>
        /// <param name="delectZoneIds">Delect zone identifiers.</param>
        /// <param name="lstMaterialDetailModels">Material Data List</param>
        /// <param name="projects">Delect project identifiers.</param>
        /// <param name="e">E.</param>
        async void GetPointAndSegmentDelegate(List<PointInfoForConstruct> pointInfo_list, List<CellModelInfoForPoint> cellModelInfoForPoint_list_all, List<SegmentForConstruct> segment_list, List<CellModelInfoForSegment> cellModelInfoForSegment_list, List<MaterialDetailModel> lstMaterialDetailModels, Dictionary<string, List<string>> attachMap, List<CellModelInfoForProject> cellModelInfoForProject, List<CellModelInfoForZone> cellModelInfoForZone, List<string> delectProjectIds, List<string> delectZoneIds, Dictionary<string, string> projects, Exception e)
        {
            // On error the modal is popped and a friendly message is toasted; nothing is saved.
            if (e != null)
            {
                var message = UtilsForViewModelsBase.GetFriendlyTips(e);
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                    AppNatureProxy.GetInstance().ToastShow(message);
                }
                        );
                return;
            }
            if (!CrossModalViewFactory.Current.CheckDialogShowing())
            {
                CrossModalViewFactory.Current.PushCustomModal(" 保存中...", width: 160, height: 100);
            }

            // Project and zone models are saved only for ids actually downloaded, then the state
            // is set to its default before surveys are saved with the current projectState.
            ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, _downloadZoneIds);

            ProjectListUtils.SetInitialState();
            // When SaveSurvey returns false the page is closed at once; the inserts below still
            // run.
            if (!ProjectListUtils.SaveSurvey(surveyListDic, zoneListDic, projectState, projects, _downloadZoneIds))
            {
                PushPage();
            }

            try
            {
                this._projectBll.InsertSegmentInfo(cellModelInfoForSegment_list, segment_list);
                // Progress insert also applies the project and zone deletions reported by the
                // server.
                this._projectBll.InsertAndUpdateProgress(cellModelInfoForProject, cellModelInfoForZone, delectProjectIds, delectZoneIds);
                PointBLL.GetInstance().InsertPointInfo(cellModelInfoForPoint_list_all, pointInfo_list);
                //省内物料计价
                if (lstMaterialDetailModels != null && lstMaterialDetailModels.Count > 0)
                {
                    //获取物料子站信息
                    var lstpointId = new List<string>();
                    foreach (var item in pointInfo_list)
                    {
                        lstpointId.Add(item.Id);
                    }
                    this._materialDetailBll.DeleteAllByPoints(lstpointId);
                    this._materialDetailBll.Insert(lstMaterialDetailModels);
                }
                // Each recorded project id is mapped to its value in the response's projects
                // dictionary; a missing key gives a null value, which is still passed on. Those
                // values are removed from _downloadZoneIds and used to delete points and segments
                // by survey id.
                if (this.buildRemovePointFlag)
                {
                    var lstProjectId = new List<string>();
                    foreach (var projectId in this.lstBuildId)
                    {
                        var projectName = projects.Where(X => X.Key == projectId).FirstOrDefault().Value;
                        this._downloadZoneIds.Remove(projectName);
                        lstProjectId.Add(projectName);
                    }
                    this._surveyBll.RemovePointAndSegmentBySurveyIds(lstProjectId);
                }
                // Pops the modal and leaves the page before attachments are handled, so the
                // attachment prompt appears after navigation.
                PushPage();
                //构建文件和返回
                if (attachMap == null || attachMap.Count == 0)
                {
                    return;
                }
                // Attachment records are stored first; the files are fetched only if the user
                // accepts the next prompt.
                _attachmentBll.InsertAttachmentData(attachMap, pointInfo_list);

                if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "是否获取服务端附件至APP端？", "确定", "取消")) return;
                // attachMap is keyed by point id; each entry is a notes string from which
                // GetValueFromNotes reads the name, type and image type.
                foreach (var item in attachMap)
                {
                    var pointid = item.Key;
                    foreach (var attach in item.Value)
                    {
                        var getFullAttachRequestModel = new AttachRequstModelForConstruct
                        {
                            Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                            PointId = pointid,
                            AttachId = StringUtils.GetValueFromNotes(attach, "AttachName"),
                            AttachType = StringUtils.GetValueFromNotes(attach, "AttachType"),
                            ImageType = StringUtils.GetValueFromNotes(attach, "ImageType")
                        };

                        // Each download is sent with a null callback, so results are not reported
                        // back here.
                        AttachmentHttp.GetInStance().DownloadAttachment(getFullAttachRequestModel, null);
                    }
                }
            }
            catch (Exception exx)
            {
                var exMessage = "method:GetPointAndSegmentDelegate, details:ex:" + exx.Message + " Get point and segment delegate failed";
                Logger.Logger_Error(new Exception(exMessage, exx));
            }

        }

        /// <summary>
        /// 获取质检数据
        /// </summary>
        public void GetCheckData()
        {
            try
            {
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel("当前没有网络不能获取", false));
                    return;
                }
                if (!CrossModalViewFactory.Current.CheckDialogShowing())
                {
                    CrossModalViewFactory.Current.PushCustomModal(" 获取中...", width: 160, height: 100);
                }
                this._projectBll.GetALLZoneInfo();
                InitGetProperty();

                foreach (var item in this.zoneInfoListFrom.FindAll(t => t.IsChecked)) //根据选择批量获取该项目下的所有信息
                {
                    var zoneInfo = this._projectBll.GetExistZoneInfoDetail().Find(x => x.ProjectId.Equals(item.ProjectId));
                    var localStateValue = zoneInfo?.SurveyStateEnumValue ?? SurveyStateEnum.QUALITYINSPECTION_NOMAL;
                    this._selectedZoneIdsForChecked.Add(item.ProjectId);
                    // Zones already qualified or unqualified locally are skipped and listed; all
                    // other existing ones become overwrite candidates.
                    if (localStateValue == SurveyStateEnum.QUALITYINSPECTION_QUALIFY || localStateValue == SurveyStateEnum.QUALITYINSPECTION_UNQUALIFY)
                    {
                        faultsFlag = true;
                        _flagSurveyMessageDisplay.Append("\n" + item.ProjectName);
                    }
                    else
                    {
                        //需要覆盖的数据
                        if (zoneInfo != null)
                        {
                            this._returnedAddToListBool = true;
                            _webStateIsReturnedList.Add(item.ProjectId);
                            _messageDisplay.Append("\n" + item.ProjectName);
                            returnFlag = true;
                        }
                        //新添加的数据
                        if (zoneInfo == null)
                        {
                            _downloadZoneIds.Add(item.ProjectId);
                        }
                    }
                }
                var faultsMsg = faultsFlag
                    ? $"\n以下为本地存在的 {Enum.GetName(typeof(SurveyStateEnum), SurveyStateEnum.QUALITYINSPECTION_QUALIFY)} 和{Enum.GetName(typeof(SurveyStateEnum), SurveyStateEnum.QUALITYINSPECTION_UNQUALIFY)}的数据{_flagSurveyMessageDisplay}\n不会重复获取"
                    : "";
                // Passes no flag, so the request is sent without the value used by the survey
                // flow.
                GetDataHandle(faultsMsg, null);
            }
            catch (Exception ex)
            {
                Device.BeginInvokeOnMainThread(() =>
                {
                    CrossModalViewFactory.Current.PopCustomModal();
                });
                var exMessage = "method:GetCrossPileData, details:ex:" + ex.Message + " Get project data handle failed";
                Logger.Logger_Error(new Exception(exMessage, ex));
            }


        }

        private void GetMaterialData()
        {
            switch (getState)
            {
                case GetStateEnum.SearchSurvey:
                    break;
                case GetStateEnum.SearchBuild:
                    break;
                case GetStateEnum.SearchQuality:
                    break;
            }
        }

        /// <summary>
        /// Pops the loading modal, then navigates back through the base view model.
        /// </summary>
        void PushPage()
        {
            CrossModalViewFactory.Current.PopCustomModal();
            base.Pop(true);
        }
        /// <summary>
        /// 搜索网络获取台区数据数据
        /// </summary>
        public void SearchWebProjectData()
        {
            CrossModalViewFactory.Current.PushCustomModal(" 加载中...", width: 160, height: 100);
            var getRequestmodel = new ProjectRequestModelForConstruct();
            getRequestmodel.UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo();
            // Requests one page: the page index as text, the fetch mode as its enum member name,
            // the search text, the company and the batch and year filters.
            getRequestmodel.PageIndex = pageIndex.ToString();
            getRequestmodel.ObtainType = Enum.GetName(typeof(GetStateEnum), getState);
            getRequestmodel.PageSearchKey = FilterText;
            getRequestmodel.CountyCompany = pageModel.CountyCompany;
            getRequestmodel.CityCompany = pageModel.CityCompany;

            getRequestmodel.LstBatch = pageModel.lstBatch;
            getRequestmodel.LstYear = pageModel.lstYear;
            getRequestmodel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            // Users holding menu privilege "3" or "4" are served from the leader list endpoint;
            // everyone else from the general list.
            if (UserRightsUtils.IsOnlyCheckByMenuPrivilege("3")
                || UserRightsUtils.IsOnlyCheckByMenuPrivilege("4"))
            {
                ProjectHttp.GetInStance().GetProject(getRequestmodel, GetProjectCallBack, HttpConstantForConstruct.LEADER_ALL_LIST);
            }
            else
            {
                ProjectHttp.GetInStance().GetProject(getRequestmodel, GetProjectCallBack, HttpConstantForConstruct.ALL_LIST);
            }
        }
        /// <summary>
        /// Gets the project call back.
        /// </summary>
        /// <param name="responseData">Response data.</param>
        /// <param name="ex">Ex.</param>
        private void GetProjectCallBack(JObject responseData, Exception ex)
        {
            // A pending search clears both lists before the response is checked, so the list is
            // emptied even if the request failed.
            if (IsSearch)
            {
                this.zoneInfoListFrom.Clear();
                this.projectInfoList.Clear();
                IsSearch = false;
            }

            try
            {
                // On error the alert label is hidden and the empty view appears only if no
                // projects were loaded before.
                if (ex != null)
                {
                    var message = UtilsForViewModelsBase.GetFriendlyTips(ex);
                    AlertLabel.Instance().IsVisible = false;
                    Device.BeginInvokeOnMainThread(() =>
                    {
                        AppNatureProxy.GetInstance().ToastShow(message);
                    }
                        );
                    IsShowNullView = projectInfoList.Count == 0;
                    return;
                }

                var ZoneInfoList = new List<ZoneInfoDetailForConstruct>();
                // The dictionaries are created on first use; InitialZoneAndProjectInfo fills them
                // and the local zone list from the JSON response.
                InitialProjectZoneSuvrveyListDic();
                ProjectListUtils.InitialZoneAndProjectInfo(responseData, projectListDic, zoneListDic, surveyListDic, zoneProjectRelation, ZoneInfoList);

                // New zones are appended to the zones already loaded, which is how paging
                // accumulates results.
                foreach (var item in ZoneInfoList)
                {
                    this.zoneInfoListFrom.Add(new ZoneInfoDetailExtForConstruct(item));
                }

                ZoneInfoToProjectInfo();
                // Null-conditional access means a null list leaves IsShowNullView false.
                IsShowNullView = projectInfoList?.Count == 0;
            }
            catch (Exception ex1)
            {
                IsShowNullView = true;
                var exMessage = "method:GetProjectCallBack, details:ex:" + ex1.Message + " Get project call back failed";
                Logger.Logger_Error(new Exception(exMessage, ex1));
                throw ex1;
            }
            finally
            {
                CrossModalViewFactory.Current.PopCustomModal();
            }
        }
        /// <summary>
        /// 根据台区信息构建项目信息
        /// </summary>
        private void ZoneInfoToProjectInfo()
        {
            // Builds headers from zones grouped by upper project id, name and create time, newest
            // first. Example: zones z1 and z2 of project P with times t1 > t2 form two groups; the
            // first group takes both zones through FindAll, and the second is skipped because P is
            // already listed.
            if (!zoneInfoListFrom.Any())
            {
                return;
            }
            var groupZone = zoneInfoListFrom.GroupBy(c => new
            {
                c.UpperProjectId,

                c.UpperProjectName,

                c.CreateTime
            }).Select(g => new ProjectInfoDetailForConstruct()
            {
                UpperProjectId = g.Key.UpperProjectId,

                UpperProjectName = g.Key.UpperProjectName,

                ProjectCreateTime = g.Key.CreateTime
            })
                .OrderByDescending(c => c.ProjectCreateTime);
            // groupZone is a deferred query, so this check and the loop below each evaluate it.
            if (!groupZone.Any())
                return;
            // Only the very first header of an empty list gets IsListViewNumberone false; every
            // later header, including those from later pages, gets true.
            var i = projectInfoList.Any() ? 1 : 0;
            foreach (var item in groupZone)
            {
                // A group whose UpperProjectId is already in projectInfoList is skipped entirely.
                if (!this.projectInfoList.Any(q => q.UpperProjectId == item.UpperProjectId))
                {
                    var zoneInfo = zoneInfoListFrom.FindAll(c => c.UpperProjectId == item.UpperProjectId);
                    if (zoneInfo.Any())
                    {
                        var ttt = 0;
                        foreach (var zone in zoneInfo)
                        {
                            ttt++;
                            // Every zone but the final one of the group gets IsLastItem true;
                            // three zones get true, true, false.
                            zone.IsLastItem = ttt != zoneInfo.Count();
                            item.Add(zone);
                        }
                    }
                    item.IsListViewNumberone = i != 0;
                    this.projectInfoList.Add(item);
                    i++;
                }
            }
        }

        /// <summary>
        /// Loads the next page; GetProjectCallBack appends its results to the existing lists.
        /// </summary>
        internal void DownRefreshItems()
        {
            pageIndex++;
            SearchWebProjectData();
        }

        /// <summary>
        /// Each read creates a new SafeCommand wrapping TabClickHandle.
        /// </summary>
        public SafeCommand TabClickCommand => new SafeCommand(TabClickHandle, true);

        private void TabClickHandle(object obj)
        {
            try
            {
                // The parameter must be a boxed GetStateEnum; a failed cast is caught and logged
                // below.
                var typeEnum = (GetStateEnum)obj;
                // Switching to another mode clears the lists and restarts at page 1. Selecting the
                // current mode does nothing. The page model filters are kept.
                if (typeEnum != this.getState)
                {
                    this.zoneInfoListFrom.Clear();
                    this.projectInfoList.Clear();
                    this.getState = typeEnum;

                    this.pageIndex = 1;
                    //上拉刷新
                    InitViewModelData();
                }

            }
            catch (Exception ex)
            {
                var exMessage = "method:TabClickHandle, details:ex:" + ex.Message;
                Logger.Logger_Error(new Exception(exMessage, ex));
            }
        }
        /// <summary>
        ///  质检获取之后保存的方法
        /// </summary>
        public SafeCommand SaveDataCommand => new SafeCommand(SaveDataHandle, true);

        public void SaveDataHandle(object param)
        {
            GetProjectData();
        }

        #region 数据结构转换
        /// <summary>
        /// ChildrenClick toggles one zone, identified by MainId, and recomputes its header;
        /// GroupClick toggles the header found by UpperProjectId. For a child click,
        /// IsTriggerIsCheck is held false while the header is updated, then set back to true.
        /// </summary>
        public void ChildrenHeader_Toggled(string ClassId, string Flag)
        {
            if (Flag == "ChildrenClick")
            {
                var zoneInfo = zoneInfoListFrom.FirstOrDefault(q => q.MainId == ClassId);
                var projectHead = projectInfoList.Where(q => q.UpperProjectId == zoneInfo.UpperProjectId).ToList().FirstOrDefault();
                //子点击
                if ((projectHead != null) && (projectHead.isTriggerZoneIsChecked))
                {
                    projectHead.IsTriggerIsCheck = false;
                    zoneInfo.IsChecked = !zoneInfo.IsChecked;
                    if (!zoneInfo.IsChecked)
                    {
                        projectHead.IsCheck = false;
                    }
                    else
                    {
                        // The header becomes checked only when it has enabled zones and their
                        // count equals the checked count. Example: 3 enabled zones with 2 checked;
                        // checking the third gives 3 == 3, so the header is checked.
                        projectHead.IsCheck = (projectHead.Count(q => q.IsEnabled) != 0) && (projectHead.Count(q => q.IsEnabled) == projectHead.Count(q => q.IsChecked));
                    }
                }
                projectHead.IsTriggerIsCheck = true;
            }
            else if (Flag == "GroupClick")
            {
                //父类点击
                var projectHead = projectInfoList.Where(q => q.UpperProjectId == ClassId).ToList().FirstOrDefault();
                projectHead.IsCheck = !projectHead.IsCheck;
            }
        }

        #endregion

        /// <summary>
        /// Each dictionary is created only when null, so later responses are written into the same
        /// instances for the life of the view model.
        /// </summary>
        private void InitialProjectZoneSuvrveyListDic()
        {
            if (projectListDic == null) projectListDic = new Dictionary<string, List<CellModelInfoForProject>>();
            if (zoneListDic == null) zoneListDic = new Dictionary<string, List<CellModelInfoForZone>>();
            if (zoneProjectRelation == null) zoneProjectRelation = new Dictionary<string, string>();
            if (surveyListDic == null) surveyListDic = new Dictionary<string, List<CellModelInfoForZone>>();
        }
    }
}
