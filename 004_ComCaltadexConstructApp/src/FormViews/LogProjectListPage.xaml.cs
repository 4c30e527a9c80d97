/*
 * Lists projects with filters and a search bar; tapping a project opens its LogListPage with
 * isGetDataFromWeb set to false. Each appearance creates a LogProjectListViewModel, binds to it,
 * uses pageModel.details as the list source and registers OnFilterChanged as the view model's
 * FilterTextChanged callback. The header buttons switch between a normal mode and a delete mode by
 * setting pageModel flags and showing or hiding each project's checkbox. Checkbox taps pass the
 * tapped image's ClassId to InitCheckedDatas.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 隐蔽工程项目列表
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogProjectListPage : BaseContentPage
    {
        public LogProjectListViewModel viewModel;

        public ListView projectListView;

        /// <summary>
        /// LoadData resets this to false; OnFilterChanged returns early while it is true.
        /// </summary>
        private bool isDisappearing = false;

        public LogProjectListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        #region 页面事件
        /// <summary>
        /// 加载数据列表
        /// </summary>
        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new LogProjectListViewModel();
            this.Content.BindingContext = viewModel;
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemsSource = viewModel.pageModel.details;

            // Removing the handler before adding it keeps repeated appearances from stacking
            // duplicate tap handlers.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            dataList.ItemSelected += (listSender, listE) => (listSender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// 进入详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ProjectListDetail detail = e.Item as ProjectListDetail;

            LogListPage page = BeanFactory.Instance().GetBean<LogListPage>(typeof(LogListPage));
            // The project's Id and JlName go to LogListPage, which later hands jlUntiName to each
            // LogDetailPage it opens. isChoiceYearBack false makes it start with an empty year and
            // month.
            page.projectId = detail.Id;
            page.isGetDataFromWeb = false;
            page.isChoiceYearBack = false;
            page.jlUntiName = detail.JlName;
            Push(page, true);
        }
        #endregion

        #region 按钮单击事件

        /// <summary>
        /// 搜索栏文字渐变事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a cleared box resets FilterText here; other text is not passed on by this
            // method.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
        }

        /// <summary>
        /// 复选框时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Checked(object sender, EventArgs e)
        {
            Image tappedEvent = sender as Image;
            // The view model receives the tapped image's ClassId, or null when the sender is not
            // an Image.
            viewModel.InitCheckedDatas(tappedEvent?.ClassId);
        }

        public void HeaddeleteHandle(object sender, EventArgs e)
        {
            // Delete mode shows the delete and revert controls and puts a checkbox on every listed
            // project.
            viewModel.pageModel.IsShowDeleteLayout = true;
            viewModel.pageModel.IsShowHandleLayout = false;
            viewModel.pageModel.IsShowRevertImage = true;
            viewModel.pageModel.IsShowDeleteImage = false;
            foreach (var item in viewModel.pageModel.details)
            {
                item.IsShowCheckBox = true;
            }
        }

        public void HeadBackHandle(object sender, EventArgs e)
        {
            // Leaving delete mode hides the checkboxes and unchecks every project, so no selection
            // carries over into the next delete mode.
            viewModel.pageModel.IsShowDeleteLayout = false;
            viewModel.pageModel.IsShowHandleLayout = true;
            viewModel.pageModel.IsShowRevertImage = false;
            viewModel.pageModel.IsShowDeleteImage = true;
            foreach (var item in viewModel.pageModel.details)
            {
                item.IsShowCheckBox = false;
                item.IsChecked = false;
            }
        }
        #endregion

        #region 条件改变事件

        /// <summary>
        /// 筛选框内容改变时触发
        /// </summary>
        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }

            // Filtering runs between BeginRefresh and EndRefresh, so the list is in its refreshing
            // state while the view model updates details.
            dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }

        /// <summary>
        /// 年份筛选条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearSelectedIndexChanged(object sender, EventArgs e)
        {
            // Each picker handler only passes the change to the view model, which handles the new
            // selection.
            viewModel.YearPickerChange();
        }

        /// <summary>
        /// 批次筛选条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void BatchSelectedIndexChanged(object sender, EventArgs e)
        {
            viewModel.BatchPickerChange();
        }

        private void CityCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            viewModel.CityCompanyPickerChange();
        }
        #endregion
    }
}
