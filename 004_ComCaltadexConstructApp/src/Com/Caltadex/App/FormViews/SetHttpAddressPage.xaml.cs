/*
 * Page for editing the server address. On each Appearing, a new SetHttpAddressViewModel is built
 * and bound to the page content. A tap on SetChecked flips that view model's IsAlleriaSdk switch.
 */
using System;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.App.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SetHttpAddressPage : BaseContentPage
    {
        SetHttpAddressViewModel viewModel;

        public SetHttpAddressPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
            SetHttpTapped();
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new SetHttpAddressViewModel();
            this.Content.BindingContext = viewModel;
        }

        private void SetHttpTapped()
        {
            TapGestureRecognizer tapSet = new TapGestureRecognizer();
            // The handler reads viewModel only when tapped, so it works once Appearing has created
            // the view model.
            tapSet.Tapped += (sender, e) => {
                viewModel.IsAlleriaSdk = !viewModel.IsAlleriaSdk;
            };
            SetChecked.GestureRecognizers.Add(tapSet);
        }
    }
}
