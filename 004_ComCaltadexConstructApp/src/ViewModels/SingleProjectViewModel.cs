using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using System.Collections.ObjectModel;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The single projects of a PMS pack project (ProjectHttp.GetSingleProjectList), searched by
    /// name or code; IsSearch is set while a search is on its way.
    /// </summary>
    public class SingleProjectViewModel : BaseProjectViewModel
    {
        public PackProjectListPageModel packProjectInfo { get; }

        public PackProejctTypeEnum projectType;

        public ObservableCollection<PackProjectListPageModel> projectInfoList { get; } = new ObservableCollection<PackProjectListPageModel>();

        public bool IsSearch { get; set; }

        private bool _isShowNullView;
        public bool IsShowNullView { get => _isShowNullView; set { _isShowNullView = value; OnPropertyChanged(); } }

        public SingleProjectViewModel(PackProjectListPageModel packProjectInfo, PackProejctTypeEnum projectType)
        {
            this.packProjectInfo = packProjectInfo;
            this.projectType = projectType;
            SearchWebProjectData();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Loads the pack's projects that match the search text.
        /// </summary>
        public void SearchWebProjectData()
        {
            var request = new SingleProjectRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                ItemId = packProjectInfo?.ItemId,
                SearchKey = FilterText,
            };
            ProjectHttp.GetInStance().GetSingleProjectList(request, (list, ex) => Device.BeginInvokeOnMainThread(() =>
            {
                IsSearch = false;
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                    return;
                }
                projectInfoList.Clear();
                foreach (var item in list)
                {
                    projectInfoList.Add(item);
                }
                IsShowNullView = projectInfoList.Count == 0;
            }));
        }
    }
}
