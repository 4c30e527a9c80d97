/*
 * Shows one violation-handling record: the caller sets detailsPageModel, and each appearance wraps
 * it in a new view model bound to the page content.
 */
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;

namespace Com.Caltadex.ConstructApp.FormViews
{
	public partial class NCViolationHandlingDetailsPage : BaseContentPage
	{
		public NCViolationHandlingDetailsViewModel viewModel;
		public ViolationHandlingDetailsPageModel detailsPageModel;
        public NCViolationHandlingDetailsPage()
		{
			InitializeComponent();
		}

        protected override void OnAppearing()
		{
            base.OnAppearing();
            // This is built here rather than in the constructor so that it uses detailsPageModel
            // as set after construction.
            viewModel = new NCViolationHandlingDetailsViewModel(detailsPageModel);
            Content.BindingContext = viewModel;
		}
	}
}
