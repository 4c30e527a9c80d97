/*
 * Shows the construction personnel entries for a week plan or a daily control record, and loads
 * more rows when the user scrolls to the end of a full page. The caller must set weekId,
 * dailyControlId and isWeekPlan before the page appears, because LoadData passes them to a new
 * view model on every appearance. Tapping or selecting a row only clears the selection.
 */
using System;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Newtonsoft.Json;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ConstructionPersonnelListPage : BaseContentPage
    {

        ConstructionPersonnelListViewModel viewModel;
        public string weekId = string.Empty;
        public string dailyControlId = string.Empty;
        public Boolean isWeekPlan = false;

        public ConstructionPersonnelListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // A new view model is built on each appearance, so whatever list was loaded before is
            // replaced by this model's details.
            viewModel = new ConstructionPersonnelListViewModel(this.weekId, this.dailyControlId, this.isWeekPlan);
            this.Content.BindingContext = viewModel;

            dataList.ItemsSource = viewModel.pageModel.details;
            // Removing the handler before adding it keeps exactly one ItemTapped handler, even
            // though LoadData runs every time the page appears.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.ItemSelected += (listSender, listE) =>
            {
                ListView list = listSender as ListView;
                list.SelectedItem = null;
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ListView list = sender as ListView;
            list.SelectedItem = null;
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            ConstructionPersonDetail item = e.Item as ConstructionPersonDetail;
            if (item == null)
                return;
            //最后一个且为18的容数时增加请求
            if (viewModel.pageModel.details.Last() == item && (viewModel.pageModel.details.IndexOf(item) + 1) % 18 == 0)
            {
                // This runs only when the appearing row is the last loaded one and the loaded
                // count is a multiple of 18. For example, 36 rows triggers a request when row 36
                // shows, while 40 rows (a short final page) does not.
                viewModel.DownRefreshItems();
            }
        }
    }
}
