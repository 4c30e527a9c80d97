/*
 * Shows a device list whose view model is rebuilt on each appearance and bound to both the page
 * content and the list. Selection is cleared after every tap so rows act like buttons. The search
 * bar resets paging when it is emptied, and check images forward their ClassId to the view model.
 * The list requests the next page when its last item scrolls into view.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System.Timers;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.CrossModal;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetDeviceInfoListPage : BaseContentPage
    {
        GetDeviceInfoListViewModel viewModel;
        public GetDeviceInfoListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            this.viewModel = new GetDeviceInfoListViewModel();
            this.Content.BindingContext = this.viewModel;
            this.dataList.ItemsSource = this.viewModel.pageModel.details;

            // Removing the handler before adding it keeps a single ItemTapped handler, even though
            // LoadData runs on every appearance.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;

            this.dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        /// <summary>
        /// ListView 点击事件 重置选中状态
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ((ListView)sender).SelectedItem = null;
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied search box is handled here: paging restarts at page 1 and the filter
            // is cleared. Non-empty text does nothing in this handler.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.pageIndex = 1;
                viewModel.FilterText = string.Empty;
            }
        }

        private void Checked(object sender, EventArgs e)
        {
            // A sender that is not an Image passes a null ClassId.
            var d = sender as Image;
            this.viewModel.InitCheckedDatas(d?.ClassId);
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            // No paging is triggered while a search is active.
            if (viewModel.IsSearch)
            {
                //搜索状态下不添加监控
                return;
            }

            DeviceInfoListDetail thisItem = e.Item as DeviceInfoListDetail;
            if (thisItem == null)
            {
                return;
            }
            // Loads more only when the appearing item is the last one and its 1-based position is
            // a multiple of 10. With 20 items, the 20th triggers a load; with 23 items, the last
            // page came back short and no load follows.
            if (viewModel.pageModel.details.Last() == thisItem && (viewModel.pageModel.details.IndexOf(thisItem) + 1) % 10 == 0)
            {

                viewModel.DownRefreshItems();
            }
        }
    }
}
