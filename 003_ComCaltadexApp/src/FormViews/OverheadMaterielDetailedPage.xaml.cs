/*
 * Binds the page content to a view model built from templateId, creating it again each time the
 * page appears.
 */
using Com.Caltadex.App.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class OverheadMaterielDetailedPage : BaseContentPage
    {
        OverheadMaterielDetailedViewModel viewModel;
        /// <summary>
        /// Must be assigned before the page appears, since OnAppearing reads it.
        /// </summary>
        public string templateId;

        public OverheadMaterielDetailedPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Replacing the view model on every appearance reloads the data instead of keeping
            // earlier state.
            viewModel = new OverheadMaterielDetailedViewModel(templateId);
            Content.BindingContext = viewModel;

        }

    }
}
