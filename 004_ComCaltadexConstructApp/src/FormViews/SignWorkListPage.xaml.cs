/*
 * Code-behind for a searchable, paged list of sign work entries. On each appearance it creates a
 * new view model, binds it, and subscribes to list taps, search text and the view model's
 * filter-changed callback. Filter updates refresh the list only while the page is shown, as
 * tracked by isDisappearing. The last loaded item coming into view asks for the next page, and a
 * tap pushes the entry's detail.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SignWorkListPage : BaseContentPage
    {
        public SignWorkListViewModel viewModel;
        private bool isDisappearing;
        public ListView projectListView;

        public SignWorkListPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new SignWorkListViewModel();
            InitEventHandler();
        }

        private void InitEventHandler()
        {
            // Removing the handler before adding it keeps one tap subscription across repeated
            // appearances.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            Content.BindingContext = viewModel;
            searchBar.TextChanged += SearchBar_TextChanged;

            // The view model calls back here when its filter changes, so the page can wrap the
            // update in a list refresh.
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemSelected += (sender, e) =>
            {
                var listView = (ListView)sender;
                listView.SelectedItem = null;
            };
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;
            // The handler is unsubscribed before the text is cleared, so clearing the text does
            // not run the handler, and LoadData subscribes it again on the next appearance.
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = String.Empty;
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied search box is acted on here, which resets the view model's filter to
            // empty.
            if (e.NewTextValue == null || e.NewTextValue.Equals(String.Empty))
            {
                viewModel.FilterText = String.Empty;
            }
        }

        private void OnFilterChanged()
        {
            // Filter changes arriving after the page has disappeared do not refresh the list.
            if (isDisappearing) return;

            dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }

        //加载更多
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            if (!viewModel.hasMore) return;

            SignWorkDetail detail = e.Item as SignWorkDetail;
            if (detail == null) return;

            // Loads the next page only when the appearing item is the last loaded one and its
            // position is a multiple of 10. For example, with 20 items the 20th gives (19+1)%10 =
            // 0 and loads more, while with 23 items the 23rd gives 3, so no fetch happens.
            if (viewModel.Details.Last() == detail && (viewModel.Details.IndexOf(detail) + 1) % 10 == 0)
            {
                viewModel.pageIndex++;
                viewModel.DownRefreshItems();
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            SignWorkDetail detail = e.Item as SignWorkDetail;
            // Items that are not SignWorkDetail are ignored.
            if (detail == null) return;
            viewModel.PushDetail(detail);
        }
    }
}
