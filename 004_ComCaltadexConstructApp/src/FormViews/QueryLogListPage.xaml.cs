/*
 * Lists projects for querying logs, with a search bar and year, batch and city-company pickers.
 * Tapping a project opens LogListPage with isGetDataFromWeb true, so entries opened from there get
 * LogDetailPage.isSee true. Each appearance creates a QueryLogListViewModel, binds to it and
 * registers OnFilterChanged as its FilterTextChanged callback. The list asks for more items in
 * steps of 10 as its last row appears. On leaving, the search text is cleared without running
 * SearchBar_TextChanged.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Plugin.Connectivity;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QueryLogListPage : BaseContentPage
    {
        public QueryLogListViewModel viewModel;

        /// <summary>
        /// OnDisappearing sets this and LoadData clears it; OnFilterChanged does nothing while it
        /// is true.
        /// </summary>
        private bool isDisappearing = false;

        public QueryLogListPage()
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
            viewModel = new QueryLogListViewModel();
            this.Content.BindingContext = viewModel;
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemsSource = viewModel.pageModel.details;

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
            // isChoiceYearBack false makes LogListPage clear any year and month before it builds
            // its view model.
            page.isGetDataFromWeb = true;
            page.projectId = detail.Id;
            page.isChoiceYearBack = false;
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
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        /// <summary>
        /// 下拉刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            ProjectListDetail detail = e.Item as ProjectListDetail;

            if (detail == null)
            {
                return;
            }

            // With 10 rows the last is at index 9, (9 + 1) % 10 == 0, and DownRefreshItems runs;
            // with 7 rows 7 % 10 == 7, and nothing is requested.
            if (viewModel.pageModel.details.Last() == detail &&
                (viewModel.pageModel.details.IndexOf(detail) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }

        /// <summary>
        /// 复选框时间
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Checked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 年份筛选条件改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void YearSelectedIndexChanged(object sender, EventArgs e)
        {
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

        /// <summary>
        /// 筛选框内容改变时触发
        /// </summary>
        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }

            // The filter update runs between BeginRefresh and EndRefresh, so the list shows its
            // refreshing state while details change.
            dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;

            // The handler is removed while the box is cleared and then added back, because
            // LoadData on this page does not attach it; clearing therefore does not reset
            // FilterText through SearchBar_TextChanged.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
            searchBar.TextChanged += SearchBar_TextChanged;
        }
    }
}
