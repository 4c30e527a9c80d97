/*
 * Code-behind for a danger form page. Once the page has been pushed, it creates its view model
 * from the public Id and sets that model as the binding context, then forwards government picker
 * changes to it.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class OtherDangerPage : BaseContentPage
    {
        public string Id;

        private OtherDangerViewModel viewModel;

        public OtherDangerPage()
        {
            InitializeComponent();

            // OnPush reads Id, so Id must be set before the page is pushed.
            OnAfterPushEventHander += OnPush;
        }

        private void OnPush(object sender, MyEventArgs e)
        {
            viewModel = new OtherDangerViewModel(Id);
            BindingContext = viewModel;
        }

        void Government_OnSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            viewModel.ChangeGovernment(picker.SelectedItem);
        }
    }
}
