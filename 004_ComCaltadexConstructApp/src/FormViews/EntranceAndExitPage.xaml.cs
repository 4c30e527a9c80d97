/*
 * Entry and exit page that creates and binds an EntranceAndExitViewModel when the push event
 * fires, and asks that view model to run DataVerification on each later appearance.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EntranceAndExitPage : BaseContentPage
    {
        public ViewModels.EntranceAndExitViewModel viewModel;
        public EntranceAndExitPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += OnPush;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // The null check skips verification for any appearance that comes before OnPush has
            // created the view model.
            if (viewModel != null)
            {
                viewModel.DataVerification();
            }
        }

        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            // Each push replaces the view model, so state from an earlier visit is not carried
            // over.
            viewModel = new ViewModels.EntranceAndExitViewModel();
            this.Content.BindingContext = viewModel;
        }
    }
}
