/*
 * Shows the detailed material list for one template: each time the page appears it builds a new
 * view model from templateId and binds it to the content.
 */
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;

namespace Com.Caltadex.App.FormViews
{
    public partial class CableMaterielDetailedPage : BaseContentPage
    {
        public string templateId;
        private CableMaterielDetailedViewModel _viewModel;
        public CableMaterielDetailedPage() => InitializeComponent();

        protected override void OnAppearing()
        {
            base.OnAppearing();        
            _viewModel = new CableMaterielDetailedViewModel(templateId);
            this.Content.BindingContext = _viewModel;
            // Clearing the selection keeps tapped rows from staying highlighted.
            CableMaterielDetailedList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }
    }
}
