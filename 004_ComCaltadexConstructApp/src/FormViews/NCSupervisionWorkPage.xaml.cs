using System.Linq;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The rural self-built construction supervision (乡村自发施工督察值班, the menu's 班组维护) page: its
    /// title bar, whose button goes back, and the reported violations, loaded again each time the
    /// page shows; a violation opens its handling page.
    /// </summary>
    public partial class NCSupervisionWorkPage : BaseContentPage
    {
        public NCSupervisionWorkViewModel viewModel;

        public NCSupervisionWorkPage()
        {
            InitializeComponent();
            dataList.ItemTapped += (sender, e) => viewModel.PushDetail((ViolationHandlingDetailsPageModel)e.Item);
            dataList.ItemSelected += (sender, e) => ((ListView)sender).SelectedItem = null;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            viewModel = new NCSupervisionWorkViewModel();
            dataList.ItemsSource = viewModel.pageModel.details;
        }

        private void BackClicked(object sender, System.EventArgs e)
        {
            Pop();
        }

        /// <summary>
        /// The next page when the last row of a full page shows.
        /// </summary>
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var details = viewModel.pageModel.details;
            if (details.Last() == e.Item && details.Count % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }
    }
}
