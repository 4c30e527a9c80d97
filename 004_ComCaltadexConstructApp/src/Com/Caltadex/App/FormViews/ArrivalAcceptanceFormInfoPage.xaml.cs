/*
 * Runs a form page whose view model is created each time the page is pushed, from the Id and
 * IsUnpublish values set on the page beforehand, and is bound to the page content. Three date
 * buttons each open the shared CustomDateView picker over ArrivalAcceptanceFormInfoPageView. Each
 * picker is seeded with the current value of one date field on the view model's pageModel. It is
 * handed a callback that writes the picked string back to that same field. Id and IsUnpublish must
 * be set before the push, and the date handlers rely on OnPush having run, because they read
 * viewModel.
 */
using System;
using Xamarin.Forms;
using Com.Caltadex.App.Utils;
using System.Threading.Tasks;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using EventSource = Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.FormViews;
using static Com.Caltadex.App.UIControlViews.CustomDateView;

namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalAcceptanceFormInfoPage : BaseContentPage
    {
        public String Id { get; set; }
        public Boolean IsUnpublish { get; set; }

        public ArrivalAcceptanceFormInfoViewModel viewModel = null;

        public ArrivalAcceptanceFormInfoPage()
        {
            InitializeComponent();
            // Hooking the base page's push event puts off building the view model until navigation
            // pushes the page, when Id and IsUnpublish are already set.
            this.OnAfterPushEventHander += this.OnPush;
            this.OnAfterPopEventHander += this.OnPop;
        }

        private void OnPush(object sender, EventSource.MyEventArgs e)
        {
            // A new view model is built on each push, so the page reflects whatever Id is current
            // at that moment rather than an earlier one.
            this.viewModel = new ArrivalAcceptanceFormInfoViewModel(this.Id, this.IsUnpublish);
            // Bound on Content, so the XAML controls inside resolve their binding paths against
            // this view model.
            Content.BindingContext = this.viewModel;

        }
        private void OnPop(object sender, EventSource.MyEventArgs e)
        {

        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }
        private void StartBtn_Click(object sender, EventArgs e)
        {
            // The picker is seeded with the current ExpectedDeliveryDate; the chosen date string
            // then comes back through UpdateExpectedDeliveryDate.
            CustomDateView.GetInstance().InitCustomDateView(ArrivalAcceptanceFormInfoPageView, this.viewModel.pageModel.ExpectedDeliveryDate, UpdateExpectedDeliveryDate);
        }

        public async Task UpdateExpectedDeliveryDate(String date)
        {
            // Writes the picked string as is; no parsing or range check is done here.
            this.viewModel.pageModel.ExpectedDeliveryDate = date;
        }
        private void EndBtn_Click(object sender, EventArgs e)
        {
            // Same pattern as the start button, but for ExpectedArrivalDate and its own write-back
            // callback.
            CustomDateView.GetInstance().InitCustomDateView(ArrivalAcceptanceFormInfoPageView, this.viewModel.pageModel.ExpectedArrivalDate, UpdateExpectedArrivalDate);
        }

        public async Task UpdateExpectedArrivalDate(String date)
        {
            this.viewModel.pageModel.ExpectedArrivalDate = date;
        }
        private void ActualDeliveryDate_Click(object sender, EventArgs e)
        {
            // Same pattern again for ActualDeliveryDate, written back by
            // UpdateActualDeliveryDate_Click.
            CustomDateView.GetInstance().InitCustomDateView(ArrivalAcceptanceFormInfoPageView, this.viewModel.pageModel.ActualDeliveryDate, UpdateActualDeliveryDate_Click);
        }

        public async Task UpdateActualDeliveryDate_Click(String date)
        {
            this.viewModel.pageModel.ActualDeliveryDate = date;
        }
    }
}
