/*
 * Shows a list bound to a view model built from templateId each time the page appears, and clears
 * each list pick so no row stays selected.
 */
using Com.Caltadex.App.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class CableStandardDesignAttrPage : BaseContentPage
    {
        public string templateId;
        private CableStandardDesignAttrViewModel _viewModel;
        public CableStandardDesignAttrPage()
        {
            InitializeComponent();
        }

        protected override void OnAppearing()
        {
            // templateId must be assigned before the page appears, since the view model reads it
            // only here.
            _viewModel = new CableStandardDesignAttrViewModel(templateId);
            Content.BindingContext = _viewModel;
            // Resetting SelectedItem to null lets the same row be picked again and raise
            // ItemSelected once more.
            CableStandardDesignAttrList.ItemSelected += (sender, e) =>
            {
                (sender as ListView).SelectedItem = null;
            };
        }
    }
}
