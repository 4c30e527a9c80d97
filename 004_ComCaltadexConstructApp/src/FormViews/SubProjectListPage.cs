/*
 * Lists sub-projects of the page's projectType. Each time the page appears it builds a new
 * SubProjectViewModel, binds it to the content and wires the search bar and the view model's
 * FilterTextChanged callback. Clearing the search text resets FilterText, and a filter change
 * re-runs the local search inside a list refresh. Tapping a header grid sends its first image's
 * ClassId to the view model as a child or group toggle.
 */
using System;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SubProjectListPage : BaseContentPage
    {
        private bool isDisappearing = false;
        private SubProjectViewModel viewModel;
        public ListView projectListView;
        /// <summary>
        /// Must be set before the page appears, because OnAppearing passes it to the new view
        /// model.
        /// </summary>
        public ProjectTypeEnum projectType;

        public SubProjectListPage()
        {
            InitializeComponent();
            projectListView = lv_Project;
            // The list height is the screen height minus 173; a 900-unit screen gives 727.
            this.lv_Project.HeightRequest = AppNatureProxy.GetInstance().GetAppScreenHeight() - 173;
            // 解决侧滑项时的background设置问题
            this.lv_Project.ItemSelected += (sender, e) =>
            {
                (sender as ListView).SelectedItem = null;
            };
        }

        //页面显示后触发
        protected override void OnAppearing()
        {
            isDisappearing = false;
            viewModel = new SubProjectViewModel(this.projectType);
            this.Content.BindingContext = viewModel;
            InitPage();
        }

        //页面消失后触发
        protected override void OnDisappearing()
        {
            isDisappearing = true;
            // 搜索页面消失时清空搜索框
            this.searchBar.TextChanged-=SearchBar_TextChanged;
            this.searchBar.Text = string.Empty;
        }

        private void InitPage()
        {
            viewModel.FilterTextChanged = OnFilterChanged;
            this.searchBar.TextChanged += SearchBar_TextChanged;
        }

        private void Lv_Project_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (viewModel.IsSearch)
            {
                // 如果正在搜索,则不允许上拉
                return;
            }
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // 清空搜索框时刷新数据
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
                viewModel.FilterText = "";
        }

        private void OnFilterChanged()
        {
            // Filter callbacks that arrive after the page has left are ignored.
            if (isDisappearing)
                return;
             
            this.lv_Project.BeginRefresh();
            viewModel.SearchLocalProjectData();
            this.lv_Project.EndRefresh();
        }

        // 退出登录
        private void HeadBackHandle(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();

            // 退出登录时,清空界面的搜索记录
            viewModel.IsShowNullView = false;

            this.Pop(true);
        }

        // 点击后,改变筛选的显示数据
        private void Checked(object sender, EventArgs e)
        {
            Grid grid = sender as Grid;
            // Reads only the first child; if it is not an Image, the tap does nothing.
            Image icon = grid.Children[0] as Image;
            if (icon != null)
            {
                viewModel.ChildrenHeader_Toggled(icon.ClassId, "ChildrenClick");
            }
        }

        private void GroupChecked(object sender, EventArgs e)
        {
            Grid grid = sender as Grid;
            Image icon = grid.Children[0] as Image;
            if (icon != null)
            {
                viewModel.ChildrenHeader_Toggled(icon.ClassId, "GroupClick");
            }
        }
    }
}
