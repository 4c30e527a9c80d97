/*
 * Lists construction or completion projects as groups of zones, with search, a delete mode and
 * per-zone actions. On each appearance it makes a new view model for projectType, loads the source
 * for that type's states and binds the grouped list. Search flattens the groups, filters the zones
 * and regroups the result, and clearing the search restores the full list. Delete mode flips
 * checkbox visibility on groups and zones and stops row taps. The search text is saved when the
 * page disappears.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ProjectListConstructPage : Com.Caltadex.ConstructApp.ViewModels.BaseContentPageAndNetwork
    {
        public Com.Caltadex.ConstructApp.ViewModels.ProjectListViewModel viewModel;
        public ListView projectListView = null;
        public ProjectTypeEnum projectType;
        /// <summary>
        /// Holds the back-button recognizer once it is attached, so later appearances do not attach
        /// another.
        /// </summary>
        private TapGestureRecognizer headPicBtnTap;

        public ProjectListConstructPage()
        {
            InitializeComponent();
            projectListView = dataGrid;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // ShowProjectList must run before the list is bound, because it sets the title and
            // loads the source by project state.
            viewModel = new Com.Caltadex.ConstructApp.ViewModels.ProjectListViewModel(projectType);
            ShowProjectList();
            // Each handler is removed before it is added, so appearing again does not subscribe
            // twice.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;
            dataGrid.ItemTapped -= DataItemTapped;
            dataGrid.ItemTapped += DataItemTapped;
            Content.BindingContext = viewModel;
            dataGrid.ItemsSource = viewModel.projectInfoList;
            InitialData();
        }

        protected override void OnDisappearing()
        {
            // The current filter text is stored under "SearchKeyword" each time the page is left.
            SharedPreferencesProxy.GetInstance().SetFunc(viewModel.FilterText, "SearchKeyword");
            base.OnDisappearing();
        }

        private void DataGrid_ItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void InitialData()
        {
            dataGrid.ItemSelected += DataGrid_ItemSelected;
            HeadPicBtnHandle();
            //Modal：是否初始化数据状态，false是其他为true
            bool Modal = false;
            // With an empty list the null view is shown and FilterTextChanged is never wired, so
            // typing a filter does nothing until a later appearance finds data.
            if (!viewModel.projectInfoList.Any())
            {
                Modal = true;
            }
            else
            {
                viewModel.FilterTextChanged = OnFilterChanged;
            }
            viewModel.IsShowNullView = Modal;
            viewModel.IsShowProjMenuView = false;
            viewModel.ForthRowHeight = 0;
            // Default layout: the list is content height minus 105. Delete mode uses 160 together
            // with a fourth row of height 50.
            setPjHeight(105);
        }

        /// <summary>
        /// 返回按钮
        /// </summary>
        private void HeadPicBtnHandle()
        {
            // The recognizer is attached once per page instance. Without this check, each
            // appearance would add another one.
            if (headPicBtnTap != null)
            {
                return;
            }
            var PicBtnClick = new TapGestureRecognizer();
            // This handler is added only on the first appearance, so one tap runs Logout and Pop
            // once.
            PicBtnClick.Tapped += (s, e) =>
            {
                UtilsForViewModelsBase.Logout();
                Pop(true);
            };
            HeadPicBtn.GestureRecognizers.Add(PicBtnClick);
            headPicBtnTap = PicBtnClick;
        }

        private void ChangeSurveyStateClicked(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            // The zone comes from the button's CommandParameter. A null parameter returns before
            // any state switch.
            var zone = (ZoneInfoDetailExtForConstruct)(sender as Xamarin.Forms.Button).CommandParameter;
            if (zone == null)
            {
                return;
            }
            viewModel.SwitchZoneState(zone);
        }

        /// <summary>
        /// 上报: reports the finished zone alone (its pending schemes first), as SubProjectViewModel's report flow does.
        /// </summary>
        private void ReportClicked(object sender, EventArgs e)
        {
            var zone = (ZoneInfoDetailExtForConstruct)(sender as Xamarin.Forms.Button).CommandParameter;
            // A fresh SubProjectViewModel runs the report with submit type "reportProjectPage",
            // keyed by the zone's MainId and CityId.
            var reportViewModel = new SubProjectViewModel();
            reportViewModel.SetSubmitType("reportProjectPage");
            reportViewModel.ReportDataHandle(zone.MainId, zone.CityId);
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a null or empty new value is handled here, and it resets FilterText to an empty
            // string.
            if(e.NewTextValue == null || e.NewTextValue.Equals(String.Empty))
            {
                viewModel.FilterText = "";
            }
        }

        //搜索栏的搜索事件
        private void OnFilterChanged()
        {
            // The source swap is wrapped in BeginRefresh and EndRefresh so the list shows one
            // refresh.
            dataGrid.BeginRefresh();
            // Both the filter and the names are lowercased, so the match ignores case. For
            // example, "ab" matches "xABy".
            var filterString = viewModel.FilterText.ToLower();
            if (String.IsNullOrWhiteSpace(filterString) == false)
            {
                // Each entry of projectInfoList is a group of zones. They are flattened so that
                // matching works per zone, on UpperProjectName or ProjectName.
                List<ZoneInfoDetailExtForConstruct> source = new List<ZoneInfoDetailExtForConstruct>();
                foreach (var item in viewModel.projectInfoList)
                {
                    source.AddRange(item);
                }
                var result = source.Where(c => c.UpperProjectName.ToLower().Contains(filterString) || c.ProjectName.ToLower().Contains(filterString));
                // No match shows the null view. The matches are regrouped with
                // ZoneInfoToProjectInfoForConstruct before binding.
                viewModel.IsShowNullView = result.Any() ? false : true;
                dataGrid.ItemsSource= UtilsForViewModelsBase.ZoneInfoToProjectInfoForConstruct(result.ToList());
            }
            else
            {
                // An empty filter restores the full grouped list and reloads it first when
                // IsGetSource is set.
                if (viewModel.IsGetSource)
                {
                    viewModel.SetPageSource();
                }
                dataGrid.ItemsSource = viewModel.projectInfoList;
                viewModel.IsShowNullView = false;
            }
            dataGrid.EndRefresh();
        }

        /*
         * 显示项目列表
         * */
        private void ShowProjectList()
        {
            //施工项目显示两种状态任务的项目
            if (viewModel.projectType == ProjectTypeEnum.ConstructionProject)
            {
                // Construction projects show zones in two states, SurveyNotPass and SurveyPassed,
                // passed as their integer values in string form.
                viewModel.TitleInfo = "施工管控";
                List<string> ConstructProjectStates = new List<string>();
                ConstructProjectStates.Add(((int)ProjectStateEnum.SurveyNotPass).ToString());
                ConstructProjectStates.Add(((int)ProjectStateEnum.SurveyPassed).ToString());
                viewModel.InitPageSourceByType(ConstructProjectStates);
            }
            //竣工项目只显示未发起竣工的任务
            if (viewModel.projectType == ProjectTypeEnum.CompletedProject)
            {
                // Completed projects show only SurveyPassedInfoNotArchived. Any other project type
                // sets neither a title nor a source here.
                viewModel.TitleInfo = "竣工验收";
                List<string> CompletedProjectStates = new List<string>();
                CompletedProjectStates.Add(((int)ProjectStateEnum.SurveyPassedInfoNotArchived).ToString());
                viewModel.InitPageSourceByType(CompletedProjectStates);
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // This is an exact type check: any item whose runtime type is not
            // ZoneInfoDetailExtForConstruct is ignored.
            if(typeof(ZoneInfoDetailExtForConstruct) != e.Item.GetType())
            {
                return;
            }
            var zone = (ZoneInfoDetailExtForConstruct)e.Item;
            // The zone is added to the task list before its details page is pushed. The page comes
            // from BeanFactory, with ZoneId set from the zone's ProjectId.
            viewModel.AddToTask(zone);
            var projectid = zone.ProjectId;
            var page = BeanFactory.Instance().GetBean<ZoneDetailsPage>(typeof(ZoneDetailsPage));
            page.ZoneId = projectid.ToString();
            page.ProjectType = viewModel.projectType;
            Push(page, true);
        }


        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Delete mode removes the tap handler so that tapping a row no longer opens its
            // details.
            dataGrid.ItemTapped -= DataItemTapped;
            viewModel.IsDeleteUI = true;
            viewModel.IsDefaultUI = false;
            ProjectDeleteWithBackChange();
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            // Leaving delete mode re-adds the tap handler, flips the checkboxes back, clears every
            // check and restores the default height of 105.
            UtilsForViewModelsBase.Logout();
            dataGrid.ItemTapped += DataItemTapped;
            viewModel.IsDeleteUI = false;
            viewModel.IsDefaultUI = true;
            ProjectDeleteWithBackChange(true);
            viewModel.ForthRowHeight = 0;
            setPjHeight(105);
        }

        /// <summary>
        /// 选中一个项目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ItemChecked(object sender, EventArgs e)
        {
            // The first child of the tapped grid is expected to be the image whose ClassId
            // identifies the item. "ChildrenClick" and "GroupClick" tell the view model which
            // level was tapped.
            if ((sender as Grid).Children[0] is Image image)
            {
                viewModel.ChildrenHeader_Toggled(image.ClassId, "ChildrenClick");
            }
        }

        /// <summary>
        /// 选中一个项目组
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GroupChecked(object sender, EventArgs e)
        {
            if ((sender as Grid).Children[0] is Image image)
            {
                viewModel.ChildrenHeader_Toggled(image.ClassId, "GroupClick");
            }
        }

        /// <summary>
        /// 打开文件删除状态，关闭文件删除状态
        /// </summary>
        /// <param name="isBack"></param>
        private void ProjectDeleteWithBackChange(Boolean isBack = false)
        {
            // Visibility is flipped rather than set, so entering and leaving delete mode must
            // alternate. With isBack, the group, zone and select-all checks are also cleared.
            if (viewModel.projectInfoList.Any())
            {
                foreach (var item in viewModel.projectInfoList)
                {
                    item.IsShowCheckBoxProject = !item.IsShowCheckBoxProject;
                    if (isBack)
                        item.IsCheck = false;
                    foreach (var i in item)
                    {
                        i.IsShowCheckBox = !i.IsShowCheckBox;
                        if (isBack)
                            i.IsChecked = false;
                    }
                }
                if (isBack)
                    viewModel.IsCheckAll = false;
            }
        }

        /// <summary>
        /// 删除项目触发事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ReportBtn_Click(object sender, EventArgs e)
        {
            if (viewModel != null)
            {
                if (sender is Button button)
                {
                    // The button's CommandParameter is passed on untyped to ReportHandle.
                    viewModel.ReportHandle(button.CommandParameter);
                }
            }
        }

        private void ShowProjMenuClicked(object sender, EventArgs e)
        {
            viewModel.IsShowProjMenuView = false;
        }

        private void PJDeleteClicked(object sender, EventArgs e)
        {
            // Closes the menu, shows the 50-high fourth row, shrinks the list by 160 and enters
            // delete mode.
            viewModel.IsShowProjMenuView = false;
            viewModel.ForthRowHeight = 50;
            setPjHeight(160);
            HeaddeleteHandle(sender,e);
        }

        //动态设置listview的长度
        public void setPjHeight(int height)
        {
            // The list height is the content height minus the given offset. For example, a content
            // height of 800 gives 695 by default and 640 in delete mode.
            dataGrid.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - height;
        }
    }

}
