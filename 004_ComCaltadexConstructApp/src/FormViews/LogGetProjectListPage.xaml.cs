/*
 * Lists projects with a search bar and year, batch and city-company pickers. Tapping a row does
 * nothing here, and a checkbox tap only passes the image's ClassId on. Each appearance builds a
 * new LogGetProjectListViewModel, binds the page to it and points the list at its
 * pageModel.details. The view model reports filter changes back through its FilterTextChanged
 * callback. Leaving the page sets isDisappearing and clears the search text, so a late filter
 * callback leaves the list alone.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LogGetProjectListPage : BaseContentPage
    {
        public LogGetProjectListViewModel viewModel;

        /// <summary>
        /// OnDisappearing sets this to true and LoadData sets it back to false; while it is true,
        /// OnFilterChanged returns without touching the list.
        /// </summary>
        private bool isDisappearing = false;

        public LogGetProjectListPage()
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
            viewModel = new LogGetProjectListViewModel();
            this.Content.BindingContext = viewModel;
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemsSource = viewModel.pageModel.details;

            // Removing each handler before adding it keeps repeated appearances from stacking
            // duplicate subscriptions, since LoadData runs every time the page appears.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            dataList.ItemSelected += (listSender, listE) => (listSender as ListView).SelectedItem = null;
        }

        /// <summary>
        /// 进入详细
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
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
            // Only a cleared box is handled here: null or empty text resets FilterText, and any
            // other text is not passed on by this method.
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

            // More items are requested only when the appearing item is the last one and its
            // 1-based position is a multiple of 10. With 20 rows the last is at index 19 and 20 %
            // 10 == 0, so DownRefreshItems runs; with 15 rows 15 % 10 == 5, so nothing is
            // requested.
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
            Image tappedEvent = sender as Image;
            // The view model receives the tapped image's ClassId, or null when the sender is not
            // an Image.
            viewModel.InitCheckedDatas(tappedEvent?.ClassId);
        }
        #endregion

        #region 条件改变事件

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;

            // The handler is removed before the box is cleared, so emptying it does not run
            // SearchBar_TextChanged; LoadData attaches it again on the next appearance.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
        }

        /// <summary>
        /// 筛选框内容改变时触发
        /// </summary>
        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }

            // The view model's filter update runs between BeginRefresh and EndRefresh, so the list
            // is in its refreshing state while details change.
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
