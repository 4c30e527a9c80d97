using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// 打卡ViewModel: the supervisor's projects (Key the project's id, Value its name, ParentValue
    /// its company); the chosen one is punched in (PUNCH_PROJECT).
    /// </summary>
    public class PatrolAndPunchInDetailsViewModel : BaseViewModels
    {
        private PullDownListEntity selectedProject;
        private string punchTime;

        public ObservableCollection<PullDownListEntity> Projects { get; } = new ObservableCollection<PullDownListEntity>();

        public PullDownListEntity SelectedProject
        {
            get { return selectedProject; }
            set { selectedProject = value; OnPropertyChanged(); }
        }

        /// <summary>
        /// The time of the last punch made here.
        /// </summary>
        public string PunchTime
        {
            get { return punchTime; }
            set { punchTime = value; OnPropertyChanged(); }
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle, true);

        public SafeCommand PunchCommand => new SafeCommand(PunchHandle, true);

        public PatrolAndPunchInDetailsViewModel()
        {
            InitProjectName();
        }

        public void InitProjectName()
        {
            CrossModalViewFactory.Current.PushCustomModal("获取中...", 160, 100);
            ProjectNameRequest request = new ProjectNameRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            SupervisionWorkHttp.GetInstance().GetProjectNames(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                Projects.Clear();
                foreach (var item in responseData["data"])
                {
                    Projects.Add(new PullDownListEntity { Key = item["id"].ToString(), Value = item["projectName"].ToString(), ParentValue = item["companyName"]?.ToString() });
                }
            });
        }

        private void PunchHandle(object para)
        {
            if (SelectedProject == null)
            {
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("请选择项目"));
                return;
            }
            CrossModalViewFactory.Current.PushCustomModal("打卡中...", 160, 100);
            SubPunchTheClockRequest request = new SubPunchTheClockRequest();
            request.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            request.UserDeviceInfo = GetUserDeviceInfo();
            request.ProjectId = SelectedProject.Key;
            request.PunchTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            SupervisionWorkHttp.GetInstance().SubPunchTheClock(request, (responseData, ex) =>
            {
                CrossModalViewFactory.Current.PopCustomModal();
                if (ex != null)
                {
                    AlertUtils.DisplayAlert(new DisplayToastOptionModel(GetFriendlyTips(ex)));
                    return;
                }
                PunchTime = request.PunchTime;
                AlertUtils.DisplayAlert(new DisplayToastOptionModel("打卡成功"));
            });
        }
    }
}
