/*
 * A staff management page that builds a new StaffHomePageViewModel on each appearance. It binds
 * that view model to the whole page rather than to Content.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class StaffManagePage : BaseContentPage
    {
        private StaffHomePageViewModel viewModel;

        public StaffManagePage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new StaffHomePageViewModel();
            BindingContext = viewModel;
        }
    }
}
