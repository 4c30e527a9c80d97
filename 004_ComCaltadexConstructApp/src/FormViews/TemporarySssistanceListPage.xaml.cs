/*
 * Shows a paged list of temporary assistance records, built the same way each time the page
 * appears. A new view model's pageModel.details becomes the list source. Pull-to-refresh resets to
 * page 1 and calls InitDatas. Scrolling to a last row whose position is a multiple of 10 loads
 * more. Tapping a row opens an AddTemporaryPersonnelPage that receives the tapped record with
 * isEnable turned off.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TemporarySssistanceListPage : BaseContentPage
    {
        public ViewModels.TemporarySssistanceListViewModel viewModel;
        public SafeCommand PullRefreshCommand
        {
            // A new SafeCommand wraps PullReFreshHandle on every read.
            get { return new SafeCommand(PullReFreshHandle, true); }
        }
        public TemporarySssistanceListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ViewModels.TemporarySssistanceListViewModel();
            this.Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            // Removing first stops repeated appearances from stacking duplicate tap handlers.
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
            viewModel.InitDatas();
            // Turns off the refresh indicator started by the pull gesture.
            dataList.IsRefreshing = false;
        }
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // This direct cast throws if the tapped item is of any other type.
            var tappedItem = (AddTemporaryPersonnelPageModel)e.Item;
            // The detail page comes from BeanFactory instead of being constructed here, and its
            // fields are filled in before the push.
            AddTemporaryPersonnelPage page = BeanFactory.Instance().GetBean<AddTemporaryPersonnelPage>(typeof(AddTemporaryPersonnelPage));
            page.isEnable = false;
            page.addTemporary = tappedItem;
            this.Push(page, true);
        }
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var tappedItem = e.Item as ViewModels.AddTemporaryPersonnelPageModel;
            if (tappedItem == null)
            {
                return;
            }
            // Example: with 30 rows the last is at index 29, and 29+1=30 is divisible by 10, so
            // DownRefreshItems runs. With 25 rows the remainder is 5, so no further load is
            // requested.
            if (viewModel.pageModel.details.Last() == tappedItem
                && (viewModel.pageModel.details.IndexOf(tappedItem) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }
    }
}
