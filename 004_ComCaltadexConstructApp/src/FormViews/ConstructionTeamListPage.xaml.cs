/*
 * A page that lists construction teams, filters them through a search bar, loads more as the user
 * scrolls, and opens a team's member list on tap. Each Appearing event builds a fresh view model,
 * binds the list to its details collection and sets the view model's FilterTextChanged callback to
 * OnFilterChanged. OnDisappearing raises isDisappearing, detaches the search handler and clears
 * the search text, so filter callbacks are skipped while the page is away.
 */
using System;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.FormViews;
using System.Linq;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ConstructionTeamListPage : BaseContentPage
    {
        private ConstructionTeamListViewModel viewModel;
        /// <summary>
        /// Set before the search text is cleared on leaving, so a filter callback raised then
        /// returns early instead of refreshing a hidden list.
        /// </summary>
        private bool isDisappearing = false;

        public ConstructionTeamListPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new ConstructionTeamListViewModel();
            Content.BindingContext = viewModel;
            // This subscription is paired with the removal in OnDisappearing, so each appearance
            // adds it exactly once.
            searchBar.TextChanged += SearchBar_TextChanged;
            viewModel.FilterTextChanged = OnFilterChanged;
            dataList.ItemsSource = viewModel.pageModel.details;
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.ItemSelected += (listSender, listE) =>
            {
                var lv = listSender as ListView;
                lv.SelectedItem = null;
            };
        }

        private void OnFilterChanged()
        {
            if (isDisappearing)
            {
                return;
            }
            // The view model's filtering runs between BeginRefresh and EndRefresh on the list.
            dataList.BeginRefresh();
            viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.Text = string.Empty;
        }

        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a null or empty search text is handled here: it resets FilterText to empty,
            // which shows the unfiltered list. Other text is not handled in this method.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A direct cast, so a row that is not a ConstructionTeamDetail throws.
            var detail = (ConstructionTeamDetail)e.Item;
            TeamPersonManageListPage page = BeanFactory.Instance().GetBean<TeamPersonManageListPage>(typeof(TeamPersonManageListPage));
            // The target page reads these fields in its own LoadData when it appears, so they must
            // be set before Push.
            page.teamId = detail.Id;
            page.ifCanDeleteWorkerE = detail.IfCanDeleteWorkerE;
            Push(page, true);
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var constructionManageDetail = e.Item as ConstructionTeamDetail;
            if (constructionManageDetail == null)
            {
                return;
            }
            //轉遞迴拉取更多
            if (viewModel.pageModel.details.Last() == constructionManageDetail && (viewModel.pageModel.details.IndexOf(constructionManageDetail) + 1) % 10 == 0)
            {
                // Reached only when the appearing row is the last item and its 1-based position is
                // a multiple of 10. For example, with 20 items the last index is 19, and 19 + 1 =
                // 20 passes; with 23 items 23 % 10 is 3, so nothing more is requested.
                viewModel.DownRefreshItems();
            }
        }
    }
}
