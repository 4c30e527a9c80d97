/*
 * Shows a searchable, grouped list of construction projects whose zones can be opened, checked for
 * deletion, updated or shown on a map. Each time the page appears it builds a fresh view model
 * from projectType, loads the sources matching that type's project states, hooks up events and
 * binds the list. Search text filters the zones across all projects and regroups the matches;
 * clearing it restores the full list. A header menu switches between a default mode, where tapping
 * a zone opens its details page, and a delete mode with checkboxes, a taller fourth row and a
 * shorter list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Constant;
using ZXing.Net.Mobile.Forms;
using ProjectListViewModel = Com.Caltadex.ConstructApp.ViewModels.ProjectListViewModel;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ProjectListConstructCheckPage : BaseContentPage
    {
        /// <summary>
        /// Rebuilt on every OnAppearing, so any state kept in it lasts only while the page is
        /// shown.
        /// </summary>
        public ProjectListViewModel viewModel;
        /// <summary>
        /// Must be set before the page appears, because OnAppearing passes it to the new view
        /// model, which decides the title and which project states are loaded.
        /// </summary>
        public ProjectTypeEnum projectType;
        public ListView projectListView;

        public ProjectListConstructCheckPage()
        {
            InitializeComponent();
            this.projectListView = this.dataGrid;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A fresh view model each time means the list and the delete or filter mode start
            // again whenever the user returns to this page.
            this.viewModel = new ProjectListViewModel(this.projectType, null);
            // Runs before the bindings below and before InitialData, which decides from
            // projectInfoList whether to show the empty view.
            ShowProjectList();
            // OnAppearing runs on every return to the page, so each handler is removed before it
            // is added again to keep exactly one subscription.
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            this.searchBar.TextChanged += SearchBar_TextChanged;
            this.dataGrid.ItemTapped -= DataItemTapped;
            this.dataGrid.ItemTapped += DataItemTapped;
            this.Content.BindingContext = this.viewModel;
            this.dataGrid.ItemsSource = this.viewModel.projectInfoList;
            InitialData();
        }

        protected override void OnDisappearing()
        {
            // Stores the current search text under "SearchKeyword" when leaving; this reads
            // viewModel, so it relies on OnAppearing having run first.
            SharedPreferencesProxy.GetInstance().SetFunc(viewModel.FilterText, "SearchKeyword");
            base.OnDisappearing();
        }

        private void DataGrid_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            (sender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// 初始化展示数据项目列表数据
        /// </summary>
        private void InitialData()
        {
            this.dataGrid.ItemSelected += DataGrid_ItemSelected;
            HeadPicBtnHandle();
            // The empty view shows only when no project was loaded, and OnFilterChanged is
            // attached as the filter callback only when there are items to filter.
            bool isShowNullView = false;
            if (!this.viewModel.projectInfoList.Any())
            {
                isShowNullView = true;
            }
            else
            {
                this.viewModel.FilterTextChanged = OnFilterChanged;
            }
            this.viewModel.IsShowNullView = isShowNullView;
            // Resets to the default layout: menu closed, fourth row collapsed and the list sized
            // with the normal 105 offset.
            this.viewModel.IsShowProjMenuView = false;
            this.viewModel.ForthRowHeight = 0;
            setPjHeight(105);
        }


        private TapGestureRecognizer tapGestureRecognizerExit;

        /// <summary>
        /// 头部功能按钮
        /// </summary>
        private void HeadPicBtnHandle()
        {
            // The recognizer is created once, so repeated appearances never stack logout handlers
            // on the header picture.
            if (tapGestureRecognizerExit != null) { return; }
            tapGestureRecognizerExit = new TapGestureRecognizer();
            tapGestureRecognizerExit.Tapped += (s, e) =>
            {
                // Logs out first, then pops this page off the navigation stack.
                UtilsForViewModelsBase.Logout();
                this.Pop(true);
                return;
            };
            this.HeadPicBtn.GestureRecognizers.Add(tapGestureRecognizerExit);
        }

        /// <summary>
        /// 搜索框
        /// </summary>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied or null search box is handled here; it resets FilterText to "" so
            // the full list comes back.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = "";
            }
        }
        private void OnFilterChanged()
        {
            this.dataGrid.BeginRefresh();

            // Both sides are lowercased, so the match ignores case: the filter "Bridge" becomes
            // "bridge" and matches a zone whose ProjectName is "North Bridge".
            string filterText = this.viewModel.FilterText.ToLower();
            if (!string.IsNullOrWhiteSpace(filterText))
            {
                List<ZoneInfoDetailExtForConstruct> ds_source = new List<ZoneInfoDetailExtForConstruct>();
                // Each project group holds its zones, so the groups are flattened into one zone
                // list before matching on the zone's own name or its project's name.
                foreach (ProjectInfoDetailForConstruct p in this.viewModel.projectInfoList)
                {
                    ds_source.AddRange(p);
                }

                IEnumerable<ZoneInfoDetailExtForConstruct> res = ds_source.Where(
                     c => (c.UpperProjectName.ToLower().Contains(filterText) || c.ProjectName.ToLower().Contains(filterText)));
                this.viewModel.IsShowNullView = res.Any() ? false : true;
                // The matching zones are regrouped into project groups so the grouped list can
                // show them; an empty result turns on the empty view.
                this.dataGrid.ItemsSource = UtilsForViewModelsBase.ZoneInfoToProjectInfoForConstruct(res.ToList());
            }
            else
            {
                // With no filter, the source is reloaded only when the view model asks for it
                // through IsGetSource, then the full grouped list is shown again.
                if(this.viewModel.IsGetSource) {
                    this.viewModel.SetPageSource();
                }
              
                this.dataGrid.ItemsSource = this.viewModel.projectInfoList;
                this.viewModel.IsShowNullView = false;
            }
            this.dataGrid.EndRefresh();
        }

        /// <summary>
        /// 项目点击，进入标段列表
        /// </summary>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Only items whose runtime type is exactly ZoneInfoDetailExtForConstruct go on; any
            // other item, including a derived type, is ignored.
            if (typeof(ZoneInfoDetailExtForConstruct) != e.Item.GetType())
            {
                return;
            }

            ZoneInfoDetailExtForConstruct item = (ZoneInfoDetailExtForConstruct)e.Item;
            this.viewModel.AddToTask(item);
            // The zone's ProjectId is handed to the details page as its ZoneId, together with the
            // current project type.
            string zoneId = item.ProjectId;
            ZoneDetailsPage pagezonwe = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            pagezonwe.ZoneId = zoneId.ToString();
            pagezonwe.ProjectType = this.viewModel.projectType;
            this.Push(pagezonwe, true);
            return;
        }


        /// <summary>
        /// 头部删除按钮
        /// </summary>
        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Tapping is detached so rows can't open the details page while checkboxes are shown
            // for deletion.
            this.dataGrid.ItemTapped -= DataItemTapped;
            this.viewModel.IsDeleteUI = true;
            this.viewModel.IsDefaultUI = false;
            ProjectDeleteWithBackChange();
        }

        /// <summary>
        /// 头部返回按钮
        /// </summary>
        private void HeadBackHandle(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            this.dataGrid.ItemTapped += DataItemTapped;
            this.viewModel.IsDeleteUI = false;
            this.viewModel.IsDefaultUI = true;
            // ProjectDeleteWithBackChange flips checkbox visibility rather than setting it, so
            // delete and back must alternate for the checkboxes to end up hidden.
            ProjectDeleteWithBackChange(true);

            this.viewModel.ForthRowHeight = 0;
            setPjHeight(105);
        }


        /// <summary>
        /// 项目
        /// 更新事件
        /// </summary>
        private void UpdateHandle(object sender, EventArgs e)
        {
            // Updates are ignored in delete mode; otherwise the image's ClassId tells the view
            // model which item to load progress data for.
            if (this.viewModel.IsDeleteUI)
            { return; }
            Image item = sender as Image;
            this.viewModel.InitUpadeProgessData(item.ClassId);
        }

        /// <summary>
        /// 标段 
        /// 全选或者取消
        /// </summary>
        private void ItemChecked(object sender, EventArgs e)
        {
            Grid gd = sender as Grid;
            // The tapped grid's first child must be an Image whose ClassId identifies the entry;
            // otherwise the tap is ignored.
            Image item = gd.Children[0] as Image;
            if (item == null) { return; }
            this.viewModel.ChildrenHeader_Toggled(item.ClassId, "ChildrenClick");
        }

        private void GroupChecked(object sender, EventArgs e)
        {
            Grid gd = sender as Grid;
            Image item = gd.Children[0] as Image;
            if (item == null) { return; }
            // The same toggle as ItemChecked, but "GroupClick" tells the view model that a whole
            // project group was toggled.
            this.viewModel.ChildrenHeader_Toggled(item.ClassId, "GroupClick");
        }

        /// <summary>
        /// 设置项目/工程/标段，哪些展示checkbox,哪些菜单列展示
        /// </summary>
        private void ProjectDeleteWithBackChange(bool isBack = false)
        {
            // With an empty list nothing changes, and IsCheckAll is not reset either.
            if (this.viewModel.projectInfoList.Any())
            {
                foreach (ProjectInfoDetailForConstruct project_item in this.viewModel.projectInfoList)
                {
                    // Visibility is inverted, not set, so calling this twice brings the project
                    // and zone checkboxes back to how they were.
                    project_item.IsShowCheckBoxProject = !project_item.IsShowCheckBoxProject;
                    if (isBack)
                    {
                        //全选固定带过来的时间，导致取消全选操作失败
                        project_item.IsCheck = false;
                    }
                    foreach (ZoneInfoDetailExtForConstruct sub_item in project_item)
                    {
                        sub_item.IsShowCheckBox = !sub_item.IsShowCheckBox;
                        if (isBack)
                        {
                            // On the way back every zone is unchecked as well, so no selection
                            // survives into the next delete mode.
                            sub_item.IsChecked = false;
                        }
                    }
                }
                if (isBack)
                {
                    //全选固定带过来的时间，导致取消全选操作失败
                    this.viewModel.IsCheckAll = false;
                }
            }
        }

        /// <summary>
        /// 获取项目数据
        /// </summary>
        private void GetProjectHandle(object sender, EventArgs e)
        {
            this.viewModel.GetDataListHandle(null);
        }

        /// <summary>
        /// 点击空白，关闭顶端菜单列表
        /// </summary>
        private void ShowProjMenuClicked(object sender, EventArgs e)
        {
            this.viewModel.IsShowProjMenuView = false;
        }

        /// <summary>
        /// 头部菜单五个点点击
        /// </summary>
        private void PJDeleteClicked(object sender, EventArgs e)
        {
            this.viewModel.IsShowProjMenuView = false;
            // Delete mode opens a 50-high fourth row and offsets the list by 160 instead of 105;
            // with a content height of 800 the list becomes 640 instead of 695.
            this.viewModel.ForthRowHeight = 50;
            setPjHeight(160);
            HeaddeleteHandle(sender, e);
        }

        private void ShowProjectList()
        {
            //施工管控
            if (this.viewModel.projectType == ProjectTypeEnum.CONSTRUCT_CONTROL)
            {
                this.viewModel.TitleInfo = "施工管控";
                List<string> projectStateList = new List<string>();
                // The states are passed as their integer values turned into strings; construction
                // control loads projects in progress or stopped.
                projectStateList.Add(((int)ProjectStateEnum.IN_PROGRESS).ToString());
                projectStateList.Add(((int)ProjectStateEnum.STOP_CONSTRUCTION).ToString());
                this.viewModel.InitPageSourceByType(projectStateList);
            }

            //竣工验收
            if (this.viewModel.projectType == ProjectTypeEnum.CONSTRUCT_ACCEPTANCE)
            {
                // Acceptance loads only projects waiting for checks; any other project type sets
                // no title and loads no source here.
                this.viewModel.TitleInfo = "竣工验收";
                List<string> projectStateList = new List<string>();
                projectStateList.Add(((int)ProjectStateEnum.WAIT_CHECK).ToString());
                this.viewModel.InitPageSourceByType(projectStateList);
            }
        }

        /// <summary>
        /// 设置高度
        /// </summary>
        public void setPjHeight(int height)
        {
            // The list height is the app's content height minus the given offset, leaving room for
            // the header rows above it.
            this.dataGrid.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - height;
        }

        /// <summary>
        /// 地图跳转
        /// </summary>
        private void NavigationHandle(object sender, EventArgs e)
        {
            // The label must sit in a zone row, because its BindingContext is cast to
            // ZoneInfoDetailExtForConstruct to read the project name.
            var temp = sender as Label;
            // The label's ClassId is the zone's project: the map shows the project's zones under its name.
            this.viewModel.PushMapSurveyView(temp.ClassId, ((ZoneInfoDetailExtForConstruct)temp.BindingContext).UpperProjectName);
        }
    }
}
