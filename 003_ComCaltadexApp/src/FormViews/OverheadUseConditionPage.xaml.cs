/*
 * Shows the overhead use conditions for one template and rebuilds its view model from templateId
 * on each appearance, so templateId must be set before the page is shown.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.FormViews
{
    public partial class OverheadUseConditionPage : BaseContentPage
    {
        private OverheadUseConditionViewModel _viewModel;
        public string templateId;
        public OverheadUseConditionPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            _viewModel = new OverheadUseConditionViewModel(templateId);
            this.Content.BindingContext = _viewModel;
            // Clearing the selection keeps tapped rows from staying highlighted.
            OverheadUseConditionList.ItemSelected += (sender, e) =>
            {
                ((ListView)sender).SelectedItem = null;
            };
        }

    }
}
