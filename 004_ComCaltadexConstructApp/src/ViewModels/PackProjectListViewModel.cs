using System;
using System.Collections.ObjectModel;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.HttpClients;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    /// <summary>
    /// The PMS pack projects (ProjectHttp.GetPackProjectList), six a page, searched by name or code;
    /// IsSearch is set while a search is on its way.
    /// </summary>
    public class PackProjectListViewModel : BaseProjectViewModel
    {
        public PackProejctTypeEnum projectType;

        public ObservableCollection<PackProjectListPageModel> projectInfoList { get; } = new ObservableCollection<PackProjectListPageModel>();

        public bool IsSearch { get; set; }

        private bool _isShowNullView;
        public bool IsShowNullView { get => _isShowNullView; set { _isShowNullView = value; OnPropertyChanged(); } }

        public string TitleInfo => projectType.ToString();

        private int pageIndex = 1;

        public PackProjectListViewModel(PackProejctTypeEnum projectType)
        {
            this.projectType = projectType;
            LoadPage();
        }

        public SafeCommand FinishCommand => new SafeCommand(FinishHandle);

        /// <summary>
        /// Loads the first page again, for the search text.
        /// </summary>
        public void InitData()
        {
            pageIndex = 1;
            LoadPage();
        }

        internal void DownRefreshItems()
        {
            pageIndex++;
            LoadPage();
        }

        private void LoadPage()
        {
            int page = pageIndex;
            var request = new PackProjectRequestModel
            {
                Token = SharedPreferencesProxy.GetInstance().GetFunc("Token"),
                UserDeviceInfo = UtilsForViewModelsBase.GetUserDeviceInfo(),
                PageIndex = page.ToString(),
                SearchKey = FilterText,
            };
            ProjectHttp.GetInStance().GetPackProjectList(request, (list, ex) => Device.BeginInvokeOnMainThread(() =>
            {
                IsSearch = false;
                if (ex != null)
                {
                    AppNatureProxy.GetInstance().ToastShow(UtilsForViewModelsBase.GetFriendlyTips(ex), false);
                    return;
                }
                if (page == 1)
                {
                    projectInfoList.Clear();
                }
                foreach (var item in list)
                {
                    projectInfoList.Add(item);
                }
                IsShowNullView = projectInfoList.Count == 0;
            }));
        }
    }
}
