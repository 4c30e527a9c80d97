/*
 * Code-behind for a project list page that runs in one of two modes chosen by IsSubmit. In
 * "getProjectPage" mode it searches web data and loads more pages as the user scrolls; in any
 * other mode it searches local data. Each time the page appears it takes a view model from
 * GetProjectListViewModel.Instance(IsSubmit), binds it, and wires the search bar, the view model's
 * FilterChanged callback and the composite selector. When the page disappears it unhooks the
 * search handler and clears the text, and OnFilterChanged ignores callbacks until the page appears
 * again.
 */
using System;
using System.Linq;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.FormViews
{
    public partial class GetProjectListPage : BaseContentPage
    {
        /// <summary>
        /// 页面是否消失
        /// </summary>
        bool isDisappearing = false;
        /// <summary>
        /// Read on every appearing, so it must be set before the page is shown; the title, paging
        /// and search branches all compare against the literal "getProjectPage".
        /// </summary>
        public string IsSubmit = "getProjectPage";
        private GetProjectListViewModel viewModel;

        public ListView projectListView;

        public GetProjectListPage()
        {
            InitializeComponent();
            projectListView = lv_Project;
            // The list height is the content height minus a fixed 190.
            lv_Project.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - 190;
        }

        protected override void OnAppearing()
        {
            // Cleared so OnFilterChanged responds again after a return to the page.
            isDisappearing = false;
            viewModel = GetProjectListViewModel.Instance(IsSubmit);
            base.Content.BindingContext = viewModel;
            InitPage();
        }

        protected override void OnDisappearing()
        {
            isDisappearing = true;
            // Unhooked before the text is cleared, so emptying the bar does not clear the list or
            // reset FilterText; InitPage hooks it again.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
        }

        private void InitPage()
        {
            lbl_Title.Text = (IsSubmit == "getProjectPage") ? "获取列表" : "提交列表";
            lv_Project.ItemsSource = viewModel.projectInfoList;
            viewModel.FilterChanged = OnFilterChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            compositeSelectorLayout.ItemSource = viewModel.CompositeItemSource;
            compositeSelectorLayout.SelectionChangedEventHandler += SelectItemChange;
        }

        private void Lv_Project_ItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (IsSubmit!="getProjectPage")
            {
                return;
            }
            // IsSearch is set by OnFilterChanged, so search results do not trigger paging.
            if (viewModel.IsSearch)
            {
                return;
            }

            if (!(e.Item is Models.ProjectInfoDetail view))
            {
                return;
            }
            // Paging fires only when the appearing item is the last one and its 1-based position
            // is a multiple of 5. With 10 items, index 9 gives 10 % 5 == 0 and the next page
            // loads; with 7 items, 7 % 5 == 2 and nothing more is requested.
            if (viewModel.projectInfoList.Last() == view && ((viewModel.projectInfoList.IndexOf(view) + 1) % 5 == 0))
            {
                viewModel.pageIndex++;
                viewModel.DownRefreshItems();
            }
        }
        /// <summary>
        /// 清空项目时，页面回到初始状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied bar is handled here; in web mode the stale results are removed
            // before FilterText is reset.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                if (IsSubmit == "getProjectPage")
                {
                    if (viewModel.projectInfoList.Any())
                    {
                        viewModel.projectInfoList.Clear();
                    }
                }
                viewModel.FilterText = "";
            }
        }

        /// <summary>
        /// 在 FilterText 属性值发生改变的情况下，发送一个指令，重新获取符合要求的数据，刷新页面
        /// </summary>
        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                //用户已跳转至其他页面，不再响应该事件回调方法
                return;
            }
            lv_Project.BeginRefresh();
            if (IsSubmit == "submitProjectPage")
            {
                viewModel.SearchLocalProjectData();
            }
            else
            {
                // A new search restarts at page 1 and sets IsSearch so ItemAppearing stops paging.
                viewModel.pageIndex = 1;
                viewModel.IsSearch = true;
                viewModel.SearchWebProjectData();
            }
            lv_Project.EndRefresh();
        }

        private void HeadBackHandle(object sender, EventArgs e)
        {
            UtilsForViewModelsBase.Logout();
            viewModel.IsShowNullView = false;
            Pop(true);
        }

        private void Checked(object sender, EventArgs e)
        {
            // The tapped Grid's first child must be an Image whose ClassId identifies the row; the
            // second argument tells the view model whether a child or a group header was toggled.
            if ((sender as Grid).Children[0] is Image item)
            {
                viewModel.ChildrenHeader_Toggled(item.ClassId, "ChildrenClick");
            }
        }

        private void GroupChecked(object sender, EventArgs e)
        {
            if ((sender as Grid).Children[0] is Image item)
            {
                viewModel.ChildrenHeader_Toggled(item.ClassId, "GroupClick");
            }
        }

        private void SelectItemChange(object sender, SelectionChangedEventArgs args)
        {
            var cmp = sender as CompositeSelectorLayout;
            viewModel.CompositeSelectItems = cmp.SelectedItem;
        }
    }
}
