using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json;

namespace Com.Caltadex.App.ViewModels
{
    /// <summary>
    /// The survey's zones stored on the device, grouped by project, filtered by the search text and
    /// the survey state; from here they are got from and submitted to the server, deleted, or
    /// opened on the map.
    /// </summary>
    public class ProjectListViewModel : BaseViewModels
    {
        private ObservableCollection<ProjectInfoDetail> projectInfoList = new ObservableCollection<ProjectInfoDetail>();

        private Dictionary<string, string> compositeSelectItems = new Dictionary<string, string>();

        private string filterText = string.Empty;

        private bool isDeleteUI;

        private bool isDefaultUI = true;

        private bool isShowProjMenuView;

        public Dictionary<string, List<PullDownListEntity>> CompositeItemSource { get; } = new Dictionary<string, List<PullDownListEntity>>
        {
            ["SurveyStateValue"] = MetaDataUtils.GetSurveyMetaDataByType("surveyMeta", "KCZT_SURVEY") ?? new List<PullDownListEntity>()
        };

        public ObservableCollection<ProjectInfoDetail> ProjectInfoList
        {
            get { return projectInfoList; }
            set { projectInfoList = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The filter bar's choice (ZoneInfoDetailExt property -> value); a new choice lists the zones again.
        /// </summary>
        public Dictionary<string, string> CompositeSelectItems
        {
            get { return compositeSelectItems; }
            set { compositeSelectItems = value ?? new Dictionary<string, string>(); InitLocalData(); }
        }

        public string FilterText
        {
            get { return filterText; }
            set { filterText = value ?? string.Empty; OnPropertyChanged(); InitLocalData(); }
        }

        public bool IsDeleteUI
        {
            get { return isDeleteUI; }
            set { isDeleteUI = value; OnPropertyChanged(); }
        }

        public bool IsDefaultUI
        {
            get { return isDefaultUI; }
            set { isDefaultUI = value; OnPropertyChanged(); }
        }

        public bool IsShowProjMenuView
        {
            get { return isShowProjMenuView; }
            set { isShowProjMenuView = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// Reads the stored zones and keeps those whose project or zone name holds the search text and that pass the filter.
        /// </summary>
        public void InitLocalData()
        {
            var zones = ProjectBLL.GetInstance().GetALLZoneInfo(DbEnum.Mobile).Select(z => new ZoneInfoDetailExt(z)).ToList();
            var all = UtilsForViewModels.ZoneInfoToProjectInfo(zones);
            ProjectInfoList = UtilsForViewModels.ZoneInfoToProjectInfo(ProjectBLL.GetInstance().GetZoneListBySelectCondition(all, CompositeSelectItems, FilterText.ToLower()));
        }

        /// <summary>
        /// Sets the survey's state; false when the zone has no survey here.
        /// </summary>
        public bool UpdateServeyState(string surveyId, string state)
        {
            if (string.IsNullOrEmpty(surveyId))
            {
                return false;
            }
            ProjectBLL.GetInstance().UpdateServeyState(surveyId, state);
            return true;
        }

        /// <summary>
        /// Puts the opened zone at the top of the user's recent tasks on the home page (type 0: survey).
        /// </summary>
        public void AddToTask(ZoneInfoDetailExt zone)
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
                task = new TaskInfoModels { TaskId = zone.MainId, TaskType = 0 };
                user.TaskInfo.Add(task);
            }
            task.TaskTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SharedPreferencesProxy.GetInstance().SetFunc(JsonConvert.SerializeObject(users), "TaskInfo");
        }

        /// <summary>
        /// Checks or unchecks a zone ("ChildrenClick", classId its MainId) or a whole project ("GroupClick", classId its UpperProjectId).
        /// </summary>
        public void ChildrenHeader_Toggled(string ClassId, string Flag)
        {
            if (Flag == "ChildrenClick")
            {
                var project = ProjectInfoList.FirstOrDefault(p => p.Any(z => z.MainId == ClassId));
                var zone = project?.First(z => z.MainId == ClassId);
                if (zone == null)
                {
                    return;
                }
                zone.IsChecked = !zone.IsChecked;
                project.IsCheck = project.All(z => z.IsChecked);
            }
            else if (Flag == "GroupClick")
            {
                var project = ProjectInfoList.FirstOrDefault(p => p.UpperProjectId == ClassId);
                if (project == null)
                {
                    return;
                }
                project.IsCheck = !project.IsCheck;
                foreach (var zone in project)
                {
                    zone.IsChecked = project.IsCheck;
                }
            }
        }

        public SafeCommand ShowProjMenuCommand => new SafeCommand(obj => IsShowProjMenuView = !IsShowProjMenuView, true);

        /// <summary>
        /// Opens the server's list ("getProjectPage") or the submit list ("submitProjectPage").
        /// </summary>
        public SafeCommand OpenProjectListCommand => new SafeCommand(obj =>
        {
            IsShowProjMenuView = false;
            GetProjectListPage page = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
            page.IsSubmit = (string)obj;
            Push(page, true);
        }, true);

        /// <summary>
        /// Deletes the checked zones with their surveys, after the user agrees.
        /// </summary>
        public SafeCommand DeleteCommand => new SafeCommand(async obj =>
        {
            var zones = ProjectInfoList.SelectMany(p => p).Where(z => z.IsChecked).ToList();
            if (!zones.Any())
            {
                AppNatureProxy.GetInstance().ToastShow("请选择台区");
                return;
            }
            if (!await Xamarin.Forms.Application.Current.MainPage.DisplayAlert("提示", "确定删除选中的台区吗？", "确定", "取消"))
            {
                return;
            }
            ProjectBLL.GetInstance().DeleteZoneInfoAndSurveyInfo(zones.ToDictionary(z => z.MainId, z => z.SurveyId ?? string.Empty));
            ProjectBLL.GetInstance().DeleteProjectContainsNoZone();
            InitLocalData();
        }, true);
    }
}
