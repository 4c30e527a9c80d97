/*
 * Binds a view model for the record named by Id. The view model is built in the handler for the
 * base page's after-push event, not in the constructor, so a caller can set Id after creating the
 * page and before pushing it.
 */
using System;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ArrivalAcceptanceFormQueryPage : BaseContentPage
    {
        public String Id { get; set; }
        public ArrivalAcceptanceFromQueryViewModel viewModel;
        public ArrivalAcceptanceFormQueryPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += new MyEventHandler(OnPush); //重写父类中事件
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            this.viewModel = new ArrivalAcceptanceFromQueryViewModel(this.Id);
            this.BindingContext = this.viewModel;
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
        }
    }
}
