/*
 * Shows a searchable, filterable list of orders to pick from, rebuilt each time the page appears.
 * Appearing runs LoadData, which builds a view model from the startTime and endTime fields, binds
 * it, and wires up the list and the search bar. Row taps, company pickers, resets and filter
 * changes are then passed to that view model. Scrolling to the end asks it for more rows, and the
 * time button opens a separate page with the current range. OnDisappearing and the isDisappearing
 * flag stop the search box clearing from refiltering a page that is going away.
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
    /// <summary>
    /// 工单查询
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoiceOrderListPage : BaseContentPage
    {
        /// <summary>
        /// LoadData reads these when the page appears, and TimeHandle hands them to ChoiceTimePage.
        /// Both start empty, and ResetClicked empties them again.
        /// </summary>
        public string startTime = string.Empty;
        public string endTime = string.Empty;
        public ChoiceOrderListViewModel viewModel;
        private bool isDisappearing;
        public ChoiceOrderListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        /// <param name="sender">Sender.</param>
        /// <param name="e">E.</param>
        public void LoadData(object sender, EventArgs e)
        {
            // Cleared here so that filter changes are applied again after OnDisappearing set it.
            this.isDisappearing = false;

            this.viewModel = new ChoiceOrderListViewModel(this.startTime, this.endTime);

            this.Content.BindingContext = this.viewModel;
            // The view model calls back into OnFilterChanged, so the list's refresh state wraps
            // its filtering.
            this.viewModel.FilterTextChanged = OnFilterChanged;
            this.dataList.ItemsSource = this.viewModel.pageModel.details;
            // LoadData runs on every Appearing, so the handler is removed before it is added to
            // keep a single tap handler attached.
            this.dataList.ItemTapped -= DataItemTapped;
            this.dataList.ItemTapped += DataItemTapped;
            // OnDisappearing detaches this handler, and it is attached again here when the page
            // shows again.
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            this.searchBar.TextChanged += SearchBar_TextChanged;
            dataList.ItemSelected += (listSender, listE) =>
            {
                this.viewModel.ChangeItemBackgroundColor(((ListView)listSender).SelectedItem);
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            ChoiceOrderDetail lContactModel = (ChoiceOrderDetail)e.Item;
            this.viewModel.setOrderDetail(lContactModel);
        }

        //查询
        private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            if (e.NewTextValue is null || e.NewTextValue.Equals(string.Empty))
            {
                this.viewModel.FilterText = string.Empty;
            }
        }

        private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
            ChoiceOrderDetail model = e.Item as ChoiceOrderDetail;
            if (model is null)
            {
                return;
            }
            // More rows load only when the row shown is the last one and its 1-based position is a
            // multiple of 10. With 20 rows, the 20th gives 20 % 10 == 0 and calls
            // DownRefreshItems. With 23 rows, the last row gives 3 and nothing is requested.
            if (this.viewModel.pageModel.details.Last() == model && (this.viewModel.pageModel.details.IndexOf(model) + 1) % 10 == 0)
            {
                this.viewModel.DownRefreshItems();
            }
        }
        //省公司
        private void ProvincialCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            this.viewModel.ProvincialCompany();
        }
        //市公司
        private void CityCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            this.viewModel.CityCompany();
        }
        //县公司
        private void CountyCompanySelectedIndexChanged(object sender, EventArgs e)
        {
            this.viewModel.CountyCompany();
        }
        //时间选择
        public void TimeHandle(object sender, EventArgs s)
        {
            // Passes the current range to the time page. isInspectionRecordList false marks the
            // request as coming from this order list rather than the inspection record list.
            ChoiceTimePage timePage = BeanFactory.Instance().GetBean<ChoiceTimePage>(typeof(ChoiceTimePage));
            timePage.startTime = this.startTime;
            timePage.endTime = this.endTime;
            timePage.isInspectionRecordList = false;

            this.Push(timePage);
        }
        //重置查询条件
        private void ResetClicked(object sender, EventArgs e)
        {
            this.startTime = string.Empty;
            this.endTime = string.Empty;
            // The search handler is attached at this point, so clearing the text also sets
            // FilterText to empty before ResetHandel runs.
            this.searchBar.Text = string.Empty;

            this.viewModel.ResetHandel();
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            this.isDisappearing = true;

            // Detached first so that emptying the text below does not reach the view model.
            // LoadData attaches it again.
            this.searchBar.TextChanged -= SearchBar_TextChanged;
            this.searchBar.Text = string.Empty;
        }

        private void OnFilterChanged()
        {
            if (this.isDisappearing)
            {
                return;
            }

            // BeginRefresh and EndRefresh bracket the view model's filtering, so the list shows
            // its refresh state while it runs.
            dataList.BeginRefresh();
            this.viewModel.OnFilterChanged();
            dataList.EndRefresh();
        }
    }
}
