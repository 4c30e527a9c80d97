/*
 * Shows one construction-control record. On every appearance it builds a view model from the
 * detail, work id, finished flag and project name that the caller set. That view model becomes the
 * page's binding context.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.ViewModels;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class ConstructionControlPage : BaseContentPage
    {
        private ConstructionControlViewModel viewModel;
        public ConstructionManageDetail detail;
        public bool isFinished;
        public string workId;
        public string proName;

        public ConstructionControlPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            // The public fields are read here, so they must be set before the page appears.
            viewModel = new ConstructionControlViewModel(detail, workId, isFinished, proName);
            BindingContext = viewModel;
        }

        protected override void OnDisappearing()
        {
        }

    }
}
