/*
 * Lists staff query results with search and paging, rebuilding the view model and rebinding the
 * list on every appearance. InitEventHandler wires the handlers and sets
 * viewModel.FilterTextChanged to OnFilterChanged, which sets IsSearch and reloads through
 * GetDatas. Scrolling to the last item loads more only outside a search, and a tap opens
 * StaffInfoPage for that staff id. Leaving the page raises isDisappearing, which stops filter
 * reloads, and clears the search text.
 */
using System;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class StaffQueryListPage : BaseContentPage
    {
        /// <summary>
        /// Replaced on each appearance, so list and filter state start over every time.
        /// </summary>
        public StaffQueryListViewModel viewModel;
        /// <summary>
        /// Set in OnDisappearing and cleared in LoadData; OnFilterChanged does nothing while it is
        /// true.
        /// </summary>
        bool isDisappearing;
        public ListView projectListView;

        public StaffQueryListPage()
        {
            InitializeComponent();
            projectListView = dataList;
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new StaffQueryListViewModel();
            Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.staffQueryDetailList;
            InitEventHandler();
        }
        
        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only clearing the box is handled: null or empty text resets FilterText to empty.
            if (e.NewTextValue == null || e.NewTextValue.Equals(String.Empty))
            {
                viewModel.FilterText = String.Empty;
            }
        }

        void InitEventHandler()
        {
            //过去搜索框输入事件会重复叠加，所以先移除
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;

            //项目点击事件会重复叠加，所以先移除
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            // Assigned rather than added, so repeated appearances leave one callback.
            viewModel.FilterTextChanged = OnFilterChanged;

            dataList.ItemSelected += (s, e) =>
            {
                //去除列表项的被选中状态
                ((ListView)s).SelectedItem = null;
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = e.Item as StaffQueryDetail;
            if (item == null)
            {
                return;
            }
            // staffId is set before Push so the new page knows which staff member to show.
            StaffInfoPage staffInfoPage = BeanFactory.Instance().GetBean<StaffInfoPage>(typeof(StaffInfoPage));
            staffInfoPage.staffId = item.Id;
            Push(staffInfoPage, true);
        }

        void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // No further pages are loaded while search results are shown.
            if (viewModel.IsSearch)
            {
                return;
            }
            var item = e.Item as StaffQueryDetail;
            if (item == null)
            {
                return;
            }
            // More items load only when the last item appears and the count is a multiple of 10:
            // 20 items (index 19) trigger DownRefreshItems; 23 do not.
            if(viewModel.pageModel.staffQueryDetailList.Last() == item && ( viewModel.pageModel.staffQueryDetailList.IndexOf(item) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;
            // Removed before the text is cleared so clearing does not reach SearchBar_TextChanged;
            // InitEventHandler adds it again on the next appearance.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = String.Empty;
        }

        void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }
            dataList.BeginRefresh();
            // IsSearch is set before reloading, so ListViewItemAppearing skips paging for filtered
            // results.
            viewModel.IsSearch = !String.IsNullOrEmpty(viewModel.FilterText);
            viewModel.GetDatas();
            dataList.EndRefresh();
        }
    }
}
