/*
 * A security home page that builds a fresh SecurityHomePageViewModel on every appearance.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SecurityHomePage : BaseContentPage
    {
        private SecurityHomePageViewModel viewModel;

        public SecurityHomePage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new SecurityHomePageViewModel();
            // Binds the whole page rather than Content, unlike the list pages.
            BindingContext = viewModel;
        }
    }
}
