/*
 * Shows a list of violation clause details that two pickers can narrow. Each time the page appears
 * it builds a fresh ChoiceViolationListViewModel and binds it. It then routes taps, selections and
 * picker changes to that view model.
 */
using Com.Caltadex.ConstructApp.ViewModels;
using Com.Caltadex.App.UIControlViews;
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.FormViews
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ChoiceViolationListPage : BaseContentPage
    {

        public ChoiceViolationListViewModel viewModel;

        bool isDisappearing;

        public ListView projectListView;

        public ChoiceViolationListPage()
        {
            InitializeComponent();
            this.Appearing += LoadData;
        }

        public void LoadData(object sender, EventArgs e)
        {
            viewModel = new ChoiceViolationListViewModel();
            // The chained assignment clears both pickers on every appearance, so the new view
            // model starts with no type or nature selected.
            violationTypePicker.SelectedIndex = violationNaturePicker.SelectedIndex = -1;
            this.Content.BindingContext = viewModel;
            this.dataList.ItemsSource = viewModel.pageModel.details;
            // Detaching before attaching keeps a single tap handler, even though LoadData runs on
            // every appearance.
            this.dataList.ItemTapped -= this.DataItemTapped;
            this.dataList.ItemTapped += this.DataItemTapped;
            this.dataList.ItemSelected += (object listSender, SelectedItemChangedEventArgs listE) =>
            {
                this.viewModel.ChangeItemBackgroundColor(((ListView)listSender).SelectedItem);
            };
        }

        public void DataItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The cast expects each row to be a ViolationClauseDetail, as supplied through
            // pageModel.details.
            var Item = (ViolationClauseDetail)e.Item;
            viewModel.setViolationClauseDetail(Item);
        }

        void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Only a cleared search box (null or empty) is pushed to the view model, which resets
            // its filter; other text is not forwarded from here.
            if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
            {
                viewModel.FilterText = string.Empty;
            }
        }

        void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
        {
        }

        void ViolationTypeSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            this.viewModel.ChangeViolationType(picker.SelectedItem);
        }

        void ViolationNatureSelectedIndexChanged(object sender, EventArgs e)
        {
            var picker = sender as UserDefinedPicker;
            this.viewModel.ChangeViolationNature(picker.SelectedItem);
        }
    }
}
