using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.HttpClients;
using Com.Caltadex.App.CommonUtils;
using Newtonsoft.Json;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The construction projects stored on the device, grouped by project, for the construction
    /// control and completion acceptance lists; the states listed depend on projectType.
    /// </summary>
    public class ProjectListViewModel : BaseProjectViewModel
    {
        private readonly IProjetBLL _projectBll = ProjectBLL.GetInstance();

        public ProjectTypeEnum projectType;

        public ObservableCollection<ProjectInfoDetailForConstruct> projectInfoList { get; } = new ObservableCollection<ProjectInfoDetailForConstruct>();

        /// <summary>
        /// The states (survey types) the list was loaded for.
        /// </summary>
        private List<string> projectStates = new List<string>();

        /// <summary>
        /// Set when the stored zones changed, so the unfiltered list must be read again.
        /// </summary>
        public bool IsGetSource { get; set; }

        public ProjectListViewModel(ProjectTypeEnum projectType)
        {
            this.projectType = projectType;
        }

        public ProjectListViewModel(ProjectTypeEnum projectType, object param) : this(projectType)
        {
        }

        private string _titleInfo;
        public string TitleInfo { get => _titleInfo; set { _titleInfo = value; OnPropertyChanged(); } }

        private bool _isShowNullView;
        public bool IsShowNullView { get => _isShowNullView; set { _isShowNullView = value; OnPropertyChanged(); } }

        private bool _isShowProjMenuView;
        public bool IsShowProjMenuView { get => _isShowProjMenuView; set { _isShowProjMenuView = value; OnPropertyChanged(); } }

        private int _forthRowHeight;
        public int ForthRowHeight { get => _forthRowHeight; set { _forthRowHeight = value; OnPropertyChanged(); } }

        private bool _isCheckAll;
        public bool IsCheckAll { get => _isCheckAll; set { _isCheckAll = value; OnPropertyChanged(); } }

        private bool _isDeleteUI;
        public bool IsDeleteUI { get => _isDeleteUI; set { _isDeleteUI = value; OnPropertyChanged(); } }

        private bool _isDefaultUI = true;
        public bool IsDefaultUI { get => _isDefaultUI; set { _isDefaultUI = value; OnPropertyChanged(); } }

        /// <summary>
        /// Loads the stored zones whose survey was downloaded for one of these states.
        /// </summary>
        public void InitPageSourceByType(List<string> states)
        {
            projectStates = states;
            SetPageSource();
        }

        public void SetPageSource()
        {
            var zones = _projectBll.GetALLZoneInfoByType(projectStates).Select(z => new ZoneInfoDetailExtForConstruct(z)).ToList();
            projectInfoList.Clear();
            foreach (var project in UtilsForViewModelsBase.ZoneInfoToProjectInfoForConstruct(zones))
            {
                projectInfoList.Add(project);
            }
            IsGetSource = false;
        }

        public SafeCommand ShowProjMenuCommand => new SafeCommand(param => IsShowProjMenuView = true);

        public SafeCommand GetDataListCommand => new SafeCommand(GetDataListHandle);

        public SafeCommand SubProjectListCommand => new SafeCommand(SubProjectListHandle);

        /// <summary>
        /// Opens the download of this list's projects from the server: the construction download (SG0, with its
        /// survey, construction and quality tabs) for construction control, the quality download (FUZHU) for acceptance.
        /// </summary>
        public void GetDataListHandle(object param)
        {
            var page = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
            page.projectType = projectType == ProjectTypeEnum.JGYS ? ProjectTypeEnum.FUZHU : ProjectTypeEnum.SG0;
            Push(page);
        }

        /// <summary>
        /// Opens the submit list of this list's project type.
        /// </summary>
        public void SubProjectListHandle(object param)
        {
            var page = BeanFactory.Instance().GetBean<SubProjectListPage>(typeof(SubProjectListPage));
            page.projectType = projectType;
            Push(page);
        }

        /// <summary>
        /// Opens the survey map of the project (its id and name), which shows the project's zones.
        /// </summary>
        public void PushMapSurveyView(string projectId, string projectName)
        {
            var page = BeanFactory.Instance().GetBean<BaiduMapSurveyPage>(typeof(BaiduMapSurveyPage));
            page.ProjectId = projectId;
            page.TitleName = projectName;
            page.ProjectType = projectType;
            Push(page);
        }

        /// <summary>
        /// Asks the server again for the surveys of the project's listed zones, and keeps the project's and the zones'
        /// state and progress that come with them.
        /// </summary>
        public void InitUpadeProgessData(string projectId)
        {
            var request = new ProjectRequestModelForConstruct
            {
                ProjectIds = projectInfoList.Where(p => p.UpperProjectId == projectId).SelectMany(p => p).Select(z => z.ProjectId).ToList(),
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo()
            };
            string address = UserRoleUtils.IsManagementBoardRole() ? HttpConstantForConstruct.LEADER_SURVEY : HttpConstantForConstruct.SURVEY_DATA;
            ProjectHttp.GetInStance().GetPointAndSegment(request, address,
                (points, pointCells, segments, segmentCells, materials, attachments, projectCells, zoneCells, projectIds, zoneIds, surveys, e) =>
                {
                    if (e != null)
                    {
                        AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(e));
                        return;
                    }
                    _projectBll.InsertAndUpdateProgress(projectCells, zoneCells, projectIds, zoneIds);
                    SetPageSource();
                });
        }

        /// <summary>
        /// Reads the stored zones again (after a zone's 上报).
        /// </summary>
        public void UpdateZoneEx()
        {
            SetPageSource();
        }

        /// <summary>
        /// Puts the opened zone at the top of the user's recent tasks on the home page (type 1:
        /// construction).
        /// </summary>
        public void AddToTask(ZoneInfoDetailExtForConstruct zone)
        {
            var userId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
            var users = JsonConvert.DeserializeObject<List<UserTaskInfo>>(SharedPreferencesProxy.GetInstance().GetFunc("TaskInfo") ?? "") ?? new List<UserTaskInfo>();
            var user = users.Find(x => x.UserId == userId);
            if (user == null)
            {
                user = new UserTaskInfo { UserId = userId, TaskInfo = new List<TaskInfoModels>() };
                users.Add(user);
            }
            var task = user.TaskInfo.Find(x => x.TaskId == zone.MainId);
            if (task == null)
            {
                task = new TaskInfoModels { TaskId = zone.MainId, TaskType = 1 };
                user.TaskInfo.Add(task);
            }
            task.TaskTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SharedPreferencesProxy.GetInstance().SetFunc(JsonConvert.SerializeObject(users), "TaskInfo");
        }

        /// <summary>
        /// Checks or unchecks a zone ("ChildrenClick", classId its MainId) or a whole project
        /// ("GroupClick", classId its UpperProjectId); a project is checked when all its zones are,
        /// and the list when all its projects are.
        /// </summary>
        public void ChildrenHeader_Toggled(string classId, string flag)
        {
            foreach (var project in projectInfoList)
            {
                if (flag == "GroupClick" && project.UpperProjectId == classId)
                {
                    project.IsCheck = !project.IsCheck;
                    foreach (var zone in project)
                    {
                        zone.IsChecked = project.IsCheck;
                    }
                }
                if (flag == "ChildrenClick")
                {
                    foreach (var zone in project.Where(z => z.MainId == classId))
                    {
                        zone.IsChecked = !zone.IsChecked;
                    }
                    project.IsTriggerIsCheck = false;
                    project.IsCheck = project.All(z => z.IsChecked);
                    project.IsTriggerIsCheck = true;
                }
            }
            IsCheckAll = projectInfoList.All(p => p.IsCheck);
            RefreshList();
        }

        /// <summary>
        /// The buttons of the delete row: "CheckAll" checks or unchecks every zone, "Delete"
        /// removes the checked zones from the device.
        /// </summary>
        public void ReportHandle(object param)
        {
            if ((param as string) == "CheckAll")
            {
                IsCheckAll = !IsCheckAll;
                foreach (var project in projectInfoList)
                {
                    project.IsCheck = IsCheckAll;
                    foreach (var zone in project)
                    {
                        zone.IsChecked = IsCheckAll;
                    }
                }
                RefreshList();
            }
            if ((param as string) == "Delete")
            {
                var zoneIds = projectInfoList.SelectMany(p => p).Where(z => z.IsChecked).Select(z => z.MainId).ToList();
                if (!zoneIds.Any())
                {
                    return;
                }
                var surveyIds = zoneIds.Select(id => SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(id)?.Id).Where(id => id != null).ToList();
                CellModelInfoForZoneDao.Instance().DeleteAllByIds("MainId", zoneIds.Concat(surveyIds).ToList());
                SurveyInfoDao.Instance().DeleteByIds(surveyIds);
                ZoneInfoDao.Instance().DeleteByIds(zoneIds);
                IsGetSource = true;
                SetPageSource();
                IsShowNullView = !projectInfoList.Any();
            }
        }

        /// <summary>
        /// Switches a zone's survey between its working state (that of its period: stake hand-over,
        /// construction or quality inspection) and finished, which the submit list offers.
        /// </summary>
        public void SwitchZoneState(ZoneInfoDetailExtForConstruct zone)
        {
            var survey = SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(zone.MainId);
            if (survey == null)
            {
                return;
            }
            var working = survey.Type == (int)ConstructPeriodEnum.COMTERSIGN ? SurveyStateEnum.交桩中 : survey.Type == (int)ConstructPeriodEnum.QUALITYINSPECTION ? SurveyStateEnum.验收中 : SurveyStateEnum.施工中;
            _projectBll.UpdateServeyState(survey.Id, ((int)(zone.SurveyStateEnumValue == SurveyStateEnum.FINISHED ? working : SurveyStateEnum.FINISHED)).ToString());
            SetPageSource();
        }

        /// <summary>
        /// The rows' check boxes are plain values: the groups are put back so the list draws them again.
        /// </summary>
        private void RefreshList()
        {
            var projects = projectInfoList.ToList();
            projectInfoList.Clear();
            projects.ForEach(projectInfoList.Add);
        }
    }
}
