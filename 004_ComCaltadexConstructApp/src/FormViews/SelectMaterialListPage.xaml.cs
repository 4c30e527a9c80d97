/*
 * Material picker: every Appearing builds a new SelectMaterialListViewModel, binds its details to
 * the list and wires tap and search handlers. A tapped row's spec, code and unit go to
 * selectMaterialDelegate before the page pops. Emptying the search box reloads page 1, and
 * reaching the last row of a full page loads the next one.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SelectMaterialListPage : BaseContentPage
    {
        public delegate void SelectMaterialDelegate(string materialSpec, string materialCode, string materialUnit);
        private SelectMaterialListViewModel viewModel;
        /// <summary>
        /// Set this before the page is shown; DataItemTapped calls it with no null check.
        /// </summary>
        public SelectMaterialDelegate selectMaterialDelegate;
        public SelectMaterialListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }
        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new SelectMaterialListViewModel();
            Content.BindingContext = viewModel;
            dataList.ItemsSource = viewModel.pageModel.details;
            // Removing before adding keeps repeated Appearing events from attaching this handler
            // twice; the same holds for TextChanged below.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;
            dataList.ItemSelected += delegate (object listSender, SelectedItemChangedEventArgs listE)
            {
                ((ListView)listSender).SelectedItem = null;
            };
            searchBar.TextChanged -= SearchBar_TextChanged;
            searchBar.TextChanged += SearchBar_TextChanged;
        }
        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ArrivAlcceptanceListDetail info = (ArrivAlcceptanceListDetail)e.Item;
            selectMaterialDelegate(info.MaterialSpec,info.MaterialCode,info.MaterialUnit);
            Pop(true);
        }

        /// <summary>
        /// 清空事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only an emptied box does anything. The filter is cleared, paging goes back to 1 and
            // the list is requested again; non-empty text is ignored here.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
                viewModel.IsSearch = true;
                viewModel.pageIndex = 1;
                viewModel.RequestData();
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            ArrivAlcceptanceListDetail item = e.Item as ArrivAlcceptanceListDetail;
            if(item == null)
            {
                return;
            }
            // Assumes pages of 10. With 20 rows, the last row gives (19+1)%10 == 0, so the next
            // page is requested. With 27 rows, 27%10 is 7, so loading stops.
            if(viewModel.pageModel.details.Last() == item &&
                (viewModel.pageModel.details.IndexOf(item)+1)%10==0)
            {
                viewModel.pageIndex++;
                viewModel.RequestData();
            }
        }
    }
}
