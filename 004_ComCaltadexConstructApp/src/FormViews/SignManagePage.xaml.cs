/*
 * Code-behind for a sign management list. Each time the page appears, it builds a new view model
 * from signWorkDetail, binds that model to the content, and wires list taps so that a tapped
 * personnel entry is pushed as a detail. ReSetState lets a caller pass an updated personnel entry
 * into the current view model.
 */
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.FormViews
{
    public partial class SignManagePage : BaseContentPage
    {
        public SignWorkDetail signWorkDetail;
        public SignManageViewModel viewModel;
        private bool isDisappearing;
        public bool isRefresh = false;

        public SignManagePage()
        {
            InitializeComponent();
            Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            isDisappearing = false;
            viewModel = new SignManageViewModel(signWorkDetail);
            InitEventHandler();
        }

        private void InitEventHandler()
        {
            // Removing the handler before adding it keeps a single tap subscription, even though
            // this runs on every appearance.
            dataList.ItemTapped -= DataItemTapped;
            dataList.ItemTapped += DataItemTapped;

            Content.BindingContext = viewModel;

            dataList.ItemSelected += (sender, e) =>
            {
                var listView = (ListView)sender;
                // Clearing the selection at once keeps the row from staying selected, so the same
                // row can be tapped again.
                listView.SelectedItem = null;
            };
        }

        protected override void OnDisappearing()
        {
            base.OnDisappearing();
            isDisappearing = true;
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The item is cast with as, so an item of any other type reaches the view model as
            // null.
            viewModel.PushDetail(e.Item as PersonnelSignDetail);
        }

        public void ReSetState(PersonnelSignDetail personnelSignDetail)
        {
            viewModel.ReSetState(personnelSignDetail);
        }
    }
}
