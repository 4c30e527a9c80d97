/*
 * Binds the accepted-arrival detail view model for the record named by Id. It is created when the
 * base page raises its after-push event, so Id must be set on the page before it is pushed, and
 * each push builds a new view model.
 */
using System;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MaterialArrivalInAcceptedDetailPage : BaseContentPage
    {
        public MaterialArrivalInAcceptedDetailViewModel viewModel;
        public String Id { get; set; }
        public MaterialArrivalInAcceptedDetailPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += new MyEventHandler(OnPush); //重写父类中事件
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            this.viewModel = new MaterialArrivalInAcceptedDetailViewModel(this.Id);
            this.BindingContext = this.viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
