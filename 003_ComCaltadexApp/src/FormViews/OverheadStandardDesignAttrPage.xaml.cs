/*
 * Shows a list bound to a view model made from templateId on every appearance, clearing each
 * selection right after the pick.
 */
using Com.Caltadex.App.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    public partial class OverheadStandardDesignAttrPage : BaseContentPage
    {
        OverheadStandardDesignAttrViewModel viewModel;
        public string templateId;

        public OverheadStandardDesignAttrPage()
        {
            InitializeComponent();
        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // A new view model per appearance means templateId changes made before returning to
            // this page take effect.
            viewModel = new OverheadStandardDesignAttrViewModel(templateId);
            Content.BindingContext = viewModel;
            // Clearing the selection raises ItemSelected again with a null item, which this
            // handler only sets to null once more.
            OverheadStandardDesignList.ItemSelected += (sender, e) =>
            {
                (sender as ListView).SelectedItem = null;

            };
        }

    }
}
