/*
 * Work order list with two tabs, paged loading and search. Each Appearing builds a new
 * WorkOrderListViewModel from isRefresh and rebinds the list. The tab menu is filled in OnPush
 * after the page is pushed, and OnPop asks the view model to restore its state. Taps on a row go
 * to the view model's PushDetail. Reaching a full block of rows at the end requests more.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// 工单列表
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class WorkOrderListPage : BaseContentPage
    {
        public WorkOrderListViewModel viewModel;
        public ListView projectListView;
        /// <summary>
        /// Read only when the page appears, to build the view model.
        /// </summary>
        public bool isRefresh;

        public WorkOrderListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
            this.OnAfterPushEventHander += OnPush;
            this.OnAfterPopEventHander += OnPop;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new WorkOrderListViewModel(this.isRefresh);
            this.dataList.ItemsSource = viewModel.pageModel.details;
            this.InitEventHandler();
        }

        /// <summary>
        /// 页面显示初始化菜单
        /// </summary>
        private void OnPush(object sender, MyEventArgs e)
        {
            // Builds two tabs: "today", named after collectionList, and "history", named after
            // finishedList.
            this.menuItem.ItemSource = this.InitView();
        }

        private void OnPop(object sender, MyEventArgs e)
        {
            this.viewModel.RecoveryState();
        }

        private List<TabViewMenuModel> InitView()
        {
            return new List<TabViewMenuModel>
            {
                new TabViewMenuModel{ Value="today",Name= GetWorkOrderEnum.collectionList.ToString()},
                new TabViewMenuModel{ Value="history",Name= GetWorkOrderEnum.finishedList.ToString()}
            };
        }

        private void InitEventHandler()
        {
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;
            // The binding context goes on the page content and is set after LoadData has assigned
            // the list's ItemsSource.
            this.Content.BindingContext = this.viewModel;

            dataList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();

            // The handler is detached while the text is emptied, so the clear does not set
            // FilterText on the current view model. It is then attached again for the next visit.
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            this.searchBar.Text = string.Empty;
            this.searchBar.TextChanged += SearchBar_TextChanged;
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue is null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = string.Empty;
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            WorkOrderDetail model = e.Item as WorkOrderDetail;
            if (model is null)
            {
                return;
            }
            // The view model is asked for more only when the last row appears at a position that
            // is a multiple of 10. With 30 rows, the 30th gives 30 % 10 == 0 and requests more.
            // With 25 rows, the 25th gives 5 and nothing happens.
            if (this.viewModel.pageModel.details.Last() == model && (this.viewModel.pageModel.details.IndexOf(model) + 1) % 10 == 0)
            {
                this.viewModel.DownRefreshItems();
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            WorkOrderDetail workOrderDetail = e.Item as WorkOrderDetail;
            // Tapped items that are not WorkOrderDetail are ignored.
            if (workOrderDetail is null)
            {
                return;
            }
            this.viewModel.PushDetail(workOrderDetail);
        }
    }
}
