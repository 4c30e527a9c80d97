/*
 * A page that lists the members of one team, with search filtering, load-more on scroll, row taps
 * that open a member for editing, and a delete button on each row. On every appearance it builds a
 * view model from teamId and ifCanDeleteWorkerE, which the team list page sets before pushing. It
 * then binds the list to the view model's details and routes FilterTextChanged to OnFilterChanged.
 * OnDisappearing sets isDisappearing, detaches the search handler and clears the search text, so
 * filter callbacks are skipped while the page is hidden.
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
    public partial class TeamPersonManageListPage : BaseContentPage
    {
        private TeamPersonManageListViewModel viewModel;
        public string teamId;
        /// <summary>
        /// This string is passed as-is to the view model. Only the view model interprets it.
        /// </summary>
        public string ifCanDeleteWorkerE;
        private bool isDisappearing = false;

        public TeamPersonManageListPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // Reset on each appearance so filtering works again after a return from the member
            // page.
            isDisappearing = false;
            viewModel = new TeamPersonManageListViewModel(teamId, ifCanDeleteWorkerE);
            Content.BindingContext = viewModel;
            // Added on every appearance and removed in OnDisappearing, so at most one subscription
            // is active.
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
                // Skips the list refresh that clearing the search text could trigger while the
                // page is leaving.
                return;
            }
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
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                // An empty or null search text resets FilterText to empty. Non-empty text is not
                // handled here.
                viewModel.FilterText = string.Empty;
            }
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // A direct cast, so a row that is not a PersonInfoDetail throws.
            var detail = (PersonInfoDetail)e.Item;
            PersonnelInformationPage page = BeanFactory.Instance().GetBean<PersonnelInformationPage>(typeof(PersonnelInformationPage));
            // Opens the member in edit mode by passing the existing detail with isAdd = false;
            // teamId on the target page is left unset.
            page.personInfoDetail = detail;
            page.isAdd = false;
            Push(page, true);
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var constructionManageDetail = e.Item as PersonInfoDetail;
            if (constructionManageDetail == null)
            {
                return;
            }
            //轉遞迴拉取更多
            if (viewModel.pageModel.details.Last() == constructionManageDetail && (viewModel.pageModel.details.IndexOf(constructionManageDetail) + 1) % 10 == 0)
            {
                // Runs only when the appearing row is the last item and its 1-based position is a
                // multiple of 10. For example, 30 items passes because 30 % 10 = 0, while 27 does
                // not, so a short page means no further loads.
                viewModel.DownRefreshItems();
            }
        }

        private void DeleteItemClicked(object sender , EventArgs e)
        {
            // The row's PersonInfoDetail comes from the button's CommandParameter; the cast throws
            // if the sender is not a Button.
            var detail = (PersonInfoDetail)(sender as Button).CommandParameter;
            viewModel.DeleteItem(detail);
        }

    }
}
