/*
 * Shows hidden-danger statistics in a list, rebuilding the view model and rebinding the whole page
 * on each appearance. A tapped row is handed to the view model's InitNextDatas, and the after-pop
 * event calls the view model's RecoveryState.
 */
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class HiddenDangerStatisticsPage : BaseContentPage
    {
        private HiddenDangerStatisticsViewModel viewModel;
        public HiddenDangerStatisticsPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
            OnAfterPopEventHander += OnPop;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new HiddenDangerStatisticsViewModel();
            // The page itself, not just its Content, takes the new view model as binding context.
            this.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            dataList.ItemTapped -= DataItemTapped;
            // Removed and then added, so repeated appearances leave a single tap handler.
            dataList.ItemTapped += DataItemTapped;
            // Clearing the selection lets the same row be tapped again.
            dataList.ItemSelected += (listSender, listE) =>
            {
                ((ListView)listSender).SelectedItem = null;
            };
        }

        private void OnPop(object sender, MyEventArgs e)
        {
            // Uses the view model from the latest LoadData.
            viewModel.RecoveryState();
        }

        public void DataItemTapped(object sender, Xamarin.Forms.ItemTappedEventArgs e)
        {
            HiddenDangerStatisticsDetail item = ((HiddenDangerStatisticsDetail)e.Item);
            viewModel.InitNextDatas(item);
        }
    }
}
