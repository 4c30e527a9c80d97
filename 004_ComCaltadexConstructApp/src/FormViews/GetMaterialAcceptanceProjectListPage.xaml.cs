using System;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    /// <summary>
    /// The delivered materials on offer for acceptance (GetMaterialAcceptanceProjectViewModel): the
    /// checked ones are downloaded; a tap on one that another user holds shows who holds it
    /// (LockedView), on a returned or refused one why (RefusalView).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class GetMaterialAcceptanceProjectListPage : BaseContentPage
    {
        public GetMaterialAcceptanceProjectViewModel viewModel;

        public GetMaterialAcceptanceProjectListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new GetMaterialAcceptanceProjectViewModel();
            this.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.materialAcceptanceList;
        }

        private void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            var item = (MaterialAcceptanceProjectEx)e.Item;
            if (item.IsAcquired)
            {
                viewModel.ShowLockedDialog(relativeLayout, item.MaterialId);
            }
            else if (item.State == "已拒签" || item.State == "已退回")
            {
                viewModel.ShowRefusalDialog(relativeLayout, item.MaterialId);
            }
        }

        /// <summary>
        /// The next page is asked for when the last row shows and the pages so far came back full
        /// (10 rows a page).
        /// </summary>
        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            var list = viewModel.pageModel.materialAcceptanceList;
            if (list.Count > 0 && list.Last() == e.Item && list.Count % 10 == 0)
            {
                viewModel.DownRefreshItems();
            }
        }
    }
}
