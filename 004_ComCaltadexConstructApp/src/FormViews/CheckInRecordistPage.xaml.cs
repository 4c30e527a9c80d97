/*
 * Shows a paged list of check-in records. Each time the page appears, LoadData builds a fresh
 * CheckInRecordistViewModel, binds it to the content and feeds its pageModel.details to the list.
 * Pull-to-refresh reloads from page 1 through GetListData. ListViewItemAppearing asks the view
 * model for more rows once the last row comes into view. Both handlers read the viewModel field,
 * so they rely on LoadData having run first.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CheckInRecordistPage : BaseContentPage
    {
        public ViewModels.CheckInRecordistViewModel viewModel;
        public SafeCommand PullRefreshCommand
        {
            // Each read of the property builds a new SafeCommand around PullReFreshHandle.
            get { return new SafeCommand(PullReFreshHandle, true); }
        }
        public string endTime = string.Empty;
        public CheckInRecordistPage()
        {
            InitializeComponent();
            // Hooking Appearing means the view model and list source are rebuilt on every return
            // to this page, not only on first display.
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ViewModels.CheckInRecordistViewModel();
            this.Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            // Detaching before attaching keeps a single tap handler even though LoadData runs on
            // each appearance.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.RefreshCommand = PullRefreshCommand;
            dataList.ItemSelected += (listSender, listE) =>
            {
            };
        }
        private void PullReFreshHandle(object sender)
        {
            viewModel.pageIndex = 1;
            viewModel.GetListData();
            // Clears the list's refresh indicator that the pull gesture turned on.
            dataList.IsRefreshing = false;
        }
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
        }
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var tappedItem = e.Item as ViewModels.CheckInRecordistDetail;
            if (tappedItem == null)
            {
                return;
            }
            // More rows are requested only when the last row appears and its 1-based position is a
            // multiple of 10. With 20 rows the last has index 19, and 19+1=20, so DownRefreshItems
            // runs. With 15 rows, 15 % 10 = 5, so nothing more is asked for.
            if (viewModel.pageModel.details.Last() == tappedItem
                && (viewModel.pageModel.details.IndexOf(tappedItem) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }
    }
}
