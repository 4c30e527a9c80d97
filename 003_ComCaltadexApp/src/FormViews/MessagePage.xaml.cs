/*
 * Shows a searchable list of message details bound to a MessageViewModel that is created only in
 * InitDatas, so InitDatas must run before any handler here fires. Taps open a native message
 * screen through a dependency service, and pull-to-refresh and clearing the search bar hand off to
 * the view model. Scrolling to the end of a list whose length is a multiple of ten asks the view
 * model for more items. Filter changes come back from the view model through a callback that
 * reloads the data inside a refresh animation.
 */
using System;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class MessagePage : ContentView
    {
        public MessageViewModel viewModel;
        public ListView projectListView;
        /// <summary>
        /// Each read builds a new SafeCommand, but it is read only once, when InitEventHandler
        /// assigns it to the list.
        /// </summary>
        public SafeCommand PullRefreshCommand => new SafeCommand(PullReFreshHandle, true);
        public MessagePage()
        {
            InitializeComponent();
            projectListView = dataList;
        }
        public void InitDatas()
        {
            viewModel = new MessageViewModel();
            Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.messageDetailList;
            InitEventHandler();
        }
        private void InitEventHandler()
        {
            // Removing each handler before adding it keeps a single subscription when InitDatas
            // runs more than once.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.RefreshCommand = PullRefreshCommand;
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemSelected += (sender, e) =>
            {
                ((Xamarin.Forms.ListView)sender).SelectedItem = null;
            };
        }

        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only null or empty text resets the filter here; other text does not touch FilterText
            // in this handler.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // Taps do nothing while the page model is in to-do mode.
            if (viewModel.pageModel.IsToDoMessageModel) return;
            var item = e.Item as MessageDetail;
            if (item == null) return;
            DependencyService.Get<IActivityUtils>().StartMessageActivity("id", item.Id);
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (viewModel.IsSearch) return;
            var item = e.Item as MessageDetail;
            if (item == null) return;
            // More items load only when the last row appears and its position is a multiple of
            // ten: with 20 items, index 19 gives 20 % 10 == 0 and loads, but with 23 items nothing
            // loads.
            if (viewModel.pageModel.messageDetailList.Last() == item && (viewModel.pageModel.messageDetailList.IndexOf(item) + 1) % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }


        private void OnFilterChanged()
        {            
            dataList.BeginRefresh();
            // IsSearch is set before GetDatas, and ListViewItemAppearing checks it to skip paging
            // during a search.
            viewModel.IsSearch = true;
            viewModel.GetDatas();
            dataList.EndRefresh();            
           
        }
        private void PullReFreshHandle(object sender)
        {
            viewModel.PullRefresh();
            // The refresh spinner is cleared once PullRefresh returns.
            dataList.IsRefreshing = false;
        }
        public void UpdateDataListHight(int height)
        {
            // The list's height is the app's content height minus the height passed in.
            dataListHight.HeightRequest = AppNatureProxy.GetInstance().GetContentHeight() - height;
        }
    }
}
