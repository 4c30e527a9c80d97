using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// The survey's get and submit lists. "getProjectPage": the user's projects and zones on the
    /// server, page by page (ALL_LIST); the checked zones are locked (LOCK) and downloaded with
    /// their survey (LIST_DETAIL, SURVEY_DATA, ATTACH_DOWNLOAD). "submitProjectPage": the local
    /// zones; the checked ones are synced (STATESYNC), their attachments uploaded (ATTACH_UPLOAD)
    /// and their surveys submitted (BATCH_UPDATE).
    /// </summary>
    public class GetProjectListViewModel : BaseViewModels
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(GetProjectListViewModel));

        private readonly string mode;

        private readonly List<ZoneInfoDetailExt> zoneInfoListFrom = new List<ZoneInfoDetailExt>();

        private List<string> downloadZoneIds;

        private List<ZoneInfoDetailExt> submitZones;

        private string filterText = string.Empty;

        private bool isShowNullView;

        public int pageIndex = 1;

        /// <summary>
        /// Set by a new search: the next answer replaces the list, and scrolling does not page.
        /// </summary>
        public bool IsSearch;

        public Action FilterChanged;

        public ObservableCollection<ProjectInfoDetail> projectInfoList { get; } = new ObservableCollection<ProjectInfoDetail>();

        public Dictionary<string, List<PullDownListEntity>> CompositeItemSource { get; } = new Dictionary<string, List<PullDownListEntity>>
        {
            ["SurveyStateValue"] = MetaDataUtils.GetSurveyMetaDataByType("surveyMeta", "KCZT_SURVEY") ?? new List<PullDownListEntity>()
        };

        private Dictionary<string, string> compositeSelectItems = new Dictionary<string, string>();

        /// <summary>
        /// The filter bar's choice (ZoneInfoDetailExt property -> value); the local list is read again with it.
        /// </summary>
        public Dictionary<string, string> CompositeSelectItems
        {
            get { return compositeSelectItems; }
            set
            {
                compositeSelectItems = value ?? new Dictionary<string, string>();
                if (mode != "getProjectPage")
                {
                    SearchLocalProjectData();
                }
            }
        }

        private GetProjectListViewModel(string mode)
        {
            this.mode = mode;
        }

        /// <summary>
        /// A new list of the mode: the server's list from its first page, or the local list.
        /// </summary>
        public static GetProjectListViewModel Instance(string isSubmit)
        {
            var viewModel = new GetProjectListViewModel(isSubmit);
            if (isSubmit == "getProjectPage")
            {
                viewModel.SearchWebProjectData();
            }
            else
            {
                viewModel.SearchLocalProjectData();
            }
            return viewModel;
        }

        public string FilterText
        {
            get { return filterText; }
            set
            {
                if (filterText == (value ?? string.Empty))
                {
                    return;
                }
                filterText = value ?? string.Empty;
                OnPropertyChanged();
                FilterChanged?.Invoke();
            }
        }

        public bool IsShowNullView
        {
            get { return isShowNullView; }
            set { isShowNullView = value; OnPropertyChanged(); }
        }

        public string ButtonText => mode == "getProjectPage" ? "获取" : "提交";

        public SafeCommand SaveDataCommand => new SafeCommand(SaveDataHandle, true);

        private void SaveDataHandle(object param)
        {
            if (mode == "getProjectPage")
            {
                GetProjectData();
            }
            else
            {
                SubmitProjectData();
            }
        }

        #region server list
        /// <summary>
        /// Asks the server for the page pageIndex of the user's projects matching FilterText.
        /// </summary>
        public void SearchWebProjectData()
        {
            var request = new ProjectRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                PageIndex = pageIndex.ToString(),
                PageSearchKey = FilterText
            };
            ProjectHttp.GetInStance().GetProject(request, GetProjectCallBack);
        }

        public void DownRefreshItems()
        {
            SearchWebProjectData();
        }

        private void GetProjectCallBack(JObject responseData, Exception ex)
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                if (IsSearch)
                {
                    zoneInfoListFrom.Clear();
                    projectInfoList.Clear();
                    IsSearch = false;
                }
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex));
                    IsShowNullView = projectInfoList.Count == 0;
                    return;
                }
                var zoneInfoList = new List<ZoneInfoDetail>();
                ProjectListUtils.InitialZoneAndProjectInfo(responseData, new Dictionary<string, List<CellModelInfoForProject>>(), new Dictionary<string, List<CellModelInfoForZone>>(),
                    new Dictionary<string, List<CellModelInfoForZone>>(), new Dictionary<string, List<MarkerInfo>>(), null, zoneInfoList);
                var zones = zoneInfoList.Where(z => !zoneInfoListFrom.Any(q => q.MainId == z.MainId)).Select(z => new ZoneInfoDetailExt(z) { IsShowCheckBox = true }).ToList();
                zoneInfoListFrom.AddRange(zones);
                AddToProjectList(zones);
                IsShowNullView = projectInfoList.Count == 0;
            });
        }
        #endregion

        #region local list
        /// <summary>
        /// The local zones whose project or zone name holds FilterText and that pass the filter bar.
        /// </summary>
        public void SearchLocalProjectData()
        {
            var local = new ObservableCollection<ProjectInfoDetail>(
                ProjectBLL.GetInstance().GetALLZoneInfo(DbEnum.Mobile).GroupBy(z => z.UpperProjectId).Select(g =>
                {
                    var project = new ProjectInfoDetail { UpperProjectId = g.Key };
                    foreach (var zone in g)
                    {
                        project.Add(new ZoneInfoDetailExt(zone) { IsShowCheckBox = true });
                    }
                    return project;
                }));
            var zones = ProjectBLL.GetInstance().GetZoneListBySelectCondition(local, CompositeSelectItems, FilterText.ToLower());
            zoneInfoListFrom.Clear();
            zoneInfoListFrom.AddRange(zones);
            projectInfoList.Clear();
            AddToProjectList(zones);
            IsShowNullView = projectInfoList.Count == 0;
        }
        #endregion

        /// <summary>
        /// Adds the zones to the list under their projects, newest project first.
        /// </summary>
        private void AddToProjectList(List<ZoneInfoDetailExt> zones)
        {
            foreach (var group in zones.GroupBy(z => new { z.UpperProjectId, z.UpperProjectName, z.CreateTime }).OrderByDescending(g => g.Key.CreateTime))
            {
                var project = projectInfoList.FirstOrDefault(p => p.UpperProjectId == group.Key.UpperProjectId);
                bool isNew = project == null;
                if (isNew)
                {
                    project = new ProjectInfoDetail
                    {
                        UpperProjectId = group.Key.UpperProjectId,
                        UpperProjectName = group.Key.UpperProjectName,
                        ProjectCreateTime = group.Key.CreateTime,
                        IsShowCheckBoxProject = true,
                        IsListViewNumberone = projectInfoList.Any()
                    };
                }
                foreach (var zone in group)
                {
                    project.Add(zone);
                }
                for (int i = 0; i < project.Count; i++)
                {
                    project[i].IsLastItem = i != project.Count - 1;
                }
                if (isNew)
                {
                    projectInfoList.Add(project);
                }
            }
        }

        public void ChildrenHeader_Toggled(string ClassId, string Flag)
        {
            if (Flag == "ChildrenClick")
            {
                var zoneInfo = zoneInfoListFrom.FirstOrDefault(q => q.MainId == ClassId);
                if (zoneInfo == null)
                {
                    return;
                }
                zoneInfo.IsChecked = !zoneInfo.IsChecked;
                var projectHead = projectInfoList.FirstOrDefault(q => q.UpperProjectId == zoneInfo.UpperProjectId);
                if (projectHead != null)
                {
                    projectHead.IsCheck = projectHead.All(q => q.IsChecked);
                }
            }
            else if (Flag == "GroupClick")
            {
                var projectHead = projectInfoList.FirstOrDefault(q => q.UpperProjectId == ClassId);
                if (projectHead == null)
                {
                    return;
                }
                projectHead.IsCheck = !projectHead.IsCheck;
                foreach (var zone in projectHead)
                {
                    zone.IsChecked = projectHead.IsCheck;
                }
            }
        }

        #region get
        /// <summary>
        /// Locks the checked zones for the user; a zone already here is overwritten only when the user agrees.
        /// </summary>
        public async void GetProjectData()
        {
            var checkedZones = zoneInfoListFrom.FindAll(z => z.IsChecked);
            if (checkedZones.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择台区");
                return;
            }
            var localZoneIds = ZoneInfoDao.Instance().GetAll().Select(z => z.Id).ToList();
            var existing = checkedZones.Where(z => localZoneIds.Contains(z.MainId)).Select(z => z.ProjectName).ToList();
            if (existing.Any() && !await Application.Current.MainPage.DisplayAlert("警告", "将覆盖本地如下数据\n" + string.Join("\n", existing) + "\n是否覆盖？", "确定", "取消"))
            {
                return;
            }
            downloadZoneIds = checkedZones.Select(z => z.MainId).ToList();
            CrossModalViewFactory.Current.PushCustomModal(" 获取中...", width: 160, height: 100);
            LockHttp.GetInstance().LockRequest(NewRequest(downloadZoneIds), HttpConstant.LOCK, SetLockDelegate);
        }

        private void SetLockDelegate(Exception ex)
        {
            if (ex != null)
            {
                Fail(ex);
                return;
            }
            ProjectHttp.GetInStance().GetZoneListDetail(NewRequest(downloadZoneIds), ZoneListDetailDelegate);
        }

        /// <summary>
        /// Stores the zones with their projects, markers and surveys; a zone surveyed on the server also gets its points and segments.
        /// </summary>
        private void ZoneListDetailDelegate(JObject responseData, Exception ex)
        {
            if (ex != null)
            {
                Fail(ex);
                return;
            }
            try
            {
                var projectListDic = new Dictionary<string, List<CellModelInfoForProject>>();
                var zoneListDic = new Dictionary<string, List<CellModelInfoForZone>>();
                var surveyListDic = new Dictionary<string, List<CellModelInfoForZone>>();
                var markerListDic = new Dictionary<string, List<MarkerInfo>>();
                var zoneProjectRelation = new Dictionary<string, string>();
                ProjectListUtils.InitialZoneAndProjectDetail(responseData, projectListDic, zoneListDic, surveyListDic, markerListDic, zoneProjectRelation);
                ProjectListUtils.SaveProjectZone(zoneListDic, zoneProjectRelation, projectListDic, markerListDic, downloadZoneIds);
                if (ProjectListUtils.SaveSurvey(surveyListDic, zoneListDic, downloadZoneIds))
                {
                    ProjectHttp.GetInStance().GetPointAndSegment(NewRequest(downloadZoneIds), GetPointAndSegmentDelegate);
                    return;
                }
                Finish();
            }
            catch (Exception ex1)
            {
                Fail(ex1);
            }
        }

        private void GetPointAndSegmentDelegate(List<PointInfo> pointInfo_list, List<CellModelInfoForPoint> cellModelInfoForPoint_list_all, List<Segment> segment_list, List<CellModelInfoForSegment> cellModelInfoForSegment_list, Dictionary<string, List<string>> attachMap, Exception e)
        {
            if (e != null)
            {
                Fail(e);
                return;
            }
            try
            {
                var pointIds = pointInfo_list.Select(p => p.Id).ToList();
                var segmentIds = segment_list.Select(s => s.Id).ToList();
                PointInfoDao.Instance().DeleteByIds(pointIds);
                PointInfoDao.Instance().InsertAll(pointInfo_list);
                CellModelInfoForPointDao.Instance().FirstDeleteByMainIdListAndInsert(pointIds, cellModelInfoForPoint_list_all);
                SegmentDao.Instance().DeleteByIds(segmentIds);
                SegmentDao.Instance().InsertAll(segment_list);
                CellModelForSegmentDao.Instance().FirstDeleteByMainIdListAndInsert(segmentIds, cellModelInfoForSegment_list);
                if (attachMap.Count > 0)
                {
                    AttachmentBLL.GetInstance().InsertAttachmentData(attachMap, pointInfo_list);
                    foreach (var attachment in AttachmentInfoDao.Instance.GetByColumnValue("PointId", attachMap.Keys.ToList()))
                    {
                        AttachmentHttp.GetInStance().DownloadAttachment(new AttachRequstModel
                        {
                            Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                            AttachId = attachment.AttachId,
                            AttachType = attachment.AttachType,
                            PointId = attachment.PointId
                        }, null);
                    }
                }
                Finish();
            }
            catch (Exception ex)
            {
                Fail(ex);
            }
        }
        #endregion

        #region submit
        /// <summary>
        /// Asks the server for the state of the checked local zones before they are sent.
        /// </summary>
        public void SubmitProjectData()
        {
            submitZones = zoneInfoListFrom.FindAll(z => z.IsChecked);
            if (submitZones.Count == 0)
            {
                AppNatureProxy.GetInstance().ToastShow("请选择台区");
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal(" 提交中...", width: 160, height: 100);
            SyncStateHttp.GetInstance().SyncStateRequest(NewRequest(submitZones.Select(z => z.MainId).ToList()), SyncStateDelegate);
        }

        /// <summary>
        /// A zone deleted on the server ("8") takes that state here and is not sent; the others' attachments are uploaded, then their surveys.
        /// </summary>
        private void SyncStateDelegate(List<ProjectStateEntity> projectStates, Exception ex)
        {
            if (ex != null)
            {
                if (ex.Message.Contains("重新登录"))
                {
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                    SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
                }
                Fail(ex);
                return;
            }
            foreach (var state in projectStates.Where(s => s.State == "8"))
            {
                var zone = submitZones.FirstOrDefault(z => z.MainId == state.Id);
                if (zone?.SurveyId != null)
                {
                    ProjectBLL.GetInstance().UpdateServeyState(zone.SurveyId, "8");
                    submitZones.Remove(zone);
                }
            }
            if (submitZones.Count == 0)
            {
                Finish();
                return;
            }
            var surveyIds = submitZones.Select(z => z.SurveyId).ToList();
            var attachments = AttachmentBLL.GetInstance().GetAttachmentInfo(surveyIds).FindAll(a => a.Status != AttachmentStateEnum.Uploaded && a.Status != AttachmentStateEnum.Complete);
            pendingUploads = attachments.Count;
            if (pendingUploads == 0)
            {
                SendSurveys();
                return;
            }
            foreach (var attachment in attachments)
            {
                string extension = attachment.AttachType == "1" ? ".aac" : ".jpg";
                string path = System.IO.Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(attachment.AttachType), attachment.AttachId + extension);
                AttachmentHttp.GetInStance().UploadAttachment(new AttachRequstModel
                {
                    Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                    AttachId = attachment.AttachId,
                    AttachType = attachment.AttachType,
                    PointId = attachment.PointId,
                    AttachSource = DeviceEnvironmentProxy.GetInstance().GetAttachmentDataSource(path)
                }, UploadAttachmentDelegate);
            }
        }

        private int pendingUploads;

        private Exception uploadError;

        private void UploadAttachmentDelegate(string imageId, string pointId, Exception e)
        {
            if (e == null)
            {
                AttachmentBLL.GetInstance().UpdateAttachmentState(imageId, pointId, AttachmentStateEnum.Uploaded);
            }
            else
            {
                uploadError = e;
            }
            if (--pendingUploads > 0)
            {
                return;
            }
            if (uploadError != null)
            {
                var error = uploadError;
                uploadError = null;
                Fail(error);
                return;
            }
            SendSurveys();
        }

        /// <summary>
        /// Sends each zone's survey rows, live points and segments (those deleted here are left out); once stored, the surveys count as submitted (1).
        /// </summary>
        private void SendSurveys()
        {
            var surveyRows = ProjectBLL.GetInstance().GetAllSurveyInfoListByIds(submitZones.Select(z => z.MainId).ToList());
            var request = new SurveyRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                Data = new List<SurveyModel>()
            };
            foreach (var zone in submitZones)
            {
                var points = PointInfoDao.Instance().GetEntityBySurveyId(zone.SurveyId);
                var pointRows = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", points.Select(p => p.Id).ToList());
                var segments = SegmentDao.Instance().GetByColumnValue("SurveyId", zone.SurveyId).Where(s => s.RecordState != (int)RecordStateEnum.Delete).ToList();
                var segmentRows = CellModelForSegmentDao.Instance().GetByColumnValue("MainId", segments.Select(s => s.Id).ToList());
                request.Data.Add(new SurveyModel
                {
                    Projectid = zone.MainId,
                    Surveyid = zone.SurveyId,
                    Object = surveyRows.FindAll(c => c.MainId == zone.SurveyId),
                    Points = points.Select(p => new PointModel
                    {
                        Pointid = p.Id,
                        Type = p.Type,
                        Code = p.Code,
                        Parent = p.Parent,
                        Latitude = p.Latitude,
                        Longitude = p.Longitude,
                        ReformFlag = p.ReformFlag,
                        Object = pointRows.FindAll(c => c.MainId == p.Id)
                    }).ToList(),
                    Segments = segments.Select(s => new SegmentModel
                    {
                        Segmentid = s.Id,
                        Type = s.Type,
                        ReformFlag = s.ReformFlag,
                        Object = segmentRows.FindAll(c => c.MainId == s.Id)
                    }).ToList()
                });
            }
            SurveyHttp.GetInstance().SurveySubmitRequest(request, SurveySubmitDelegate);
        }

        private void SurveySubmitDelegate(List<string> surveyIds, Exception ex)
        {
            if (ex != null)
            {
                ProjectBLL.GetInstance().UpdateServeyInfoChecked(surveyIds, 0);
                Fail(ex);
                return;
            }
            ProjectBLL.GetInstance().UpdateServeyInfoChecked(surveyIds, 1);
            foreach (var zone in submitZones)
            {
                zone.IsSurveySubmited = 1;
            }
            Finish();
        }
        #endregion

        private ProjectRequestModel NewRequest(List<string> zoneIds)
        {
            return new ProjectRequestModel
            {
                ProjectIds = zoneIds,
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
        }

        private void Fail(Exception ex)
        {
            Logger.Logger_Error(ex);
            string message = UtilsForViewModelsBase.GetFriendlyTips(ex);
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                AppNatureProxy.GetInstance().ToastShow(message);
            });
        }

        /// <summary>
        /// Closes the progress and goes back to the survey's project list.
        /// </summary>
        private void Finish()
        {
            Device.BeginInvokeOnMainThread(() =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                Pop(true);
            });
        }
    }
}
