/*
 * Patrol and punch-in details page that builds a PatrolAndPunchInDetailsViewModel and binds it to
 * the content when the push event fires. A back handler then tells that view model to reinitialise
 * its project name.
 */
using System;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class PatrolAndPunchInDetailsPage : BaseContentPage
    {
        public ViewModels.PatrolAndPunchInDetailsViewModel viewModel;
        public PatrolAndPunchInDetailsPage()
        {
            InitializeComponent();
            this.OnAfterPushEventHander += OnPush;
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
        }

        /// <summary>
        /// Runs on each push, so every visit gets a fresh view model bound to the page content.
        /// </summary>
        private void OnPush(object sender, Com.Caltadex.App.ViewModels.EventSource.MyEventArgs e)
        {
            viewModel = new ViewModels.PatrolAndPunchInDetailsViewModel();
            this.Content.BindingContext = viewModel;
        }
        /// <summary>
        /// Relies on OnPush having already set viewModel; before that the field is null.
        /// </summary>
        private void HeadBackHandle(object sender, EventArgs e)
        {
            viewModel.InitProjectName();
        }
    }
}
