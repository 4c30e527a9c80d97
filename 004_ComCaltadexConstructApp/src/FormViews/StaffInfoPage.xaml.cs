/*
 * Shows one staff member's information. It rebuilds its view model on each appearance.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.FormViews;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class StaffInfoPage : BaseContentPage
    {
        private StaffInfoViewModel viewModel;
        /// <summary>
        /// The caller must set this before the page appears, because LoadData passes it to the view
        /// model.
        /// </summary>
        public string staffId;

        public StaffInfoPage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new StaffInfoViewModel(staffId);
            // Binds the whole page, not just Content.
            BindingContext = viewModel;
        }
    }
}
