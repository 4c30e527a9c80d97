/*
 * Shows a single-choice pick list. Callers set the public fields before the page appears, and each
 * appearance builds and binds a new view model from them. A tap moves the check mark from the
 * previously checked item to the tapped one.
 */
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;

namespace Com.Caltadex.App.FormViews
{
	public partial class PickListPage : BaseContentPage
	{
		private PickListViewModel viewModel;

		public List<PickListModel> pickListModels;

		public string defaultKey;

		public PickListViewModel.PickListDelegate pickListDelegate;

		public PickListPage()
		{
			InitializeComponent();
		}

		protected override void OnAppearing()
		{
			base.OnAppearing();

			viewModel = new PickListViewModel(pickListModels, defaultKey,pickListDelegate);
			this.Content.BindingContext = viewModel;
		}

		private void ModelSelected_Handle(object sender, SelectedItemChangedEventArgs e)
		{
			if (e.SelectedItem == null) return;
			var viewmodel = e.SelectedItem as SwitchModelItem;
			var selectedSwitchModel = viewModel.SwitchModelList.FirstOrDefault(c => c.IsChecked == true);
			// Clearing the selection raises this handler again with null, which the first check
			// ignores, and lets the same row be tapped again.
			listView.SelectedItem = null;
			// Tapping the already-checked item changes nothing.
			if (viewmodel == selectedSwitchModel) return;
			viewModel.selectedSwitchModel = viewmodel;
			viewmodel.IsChecked = true;
			if (selectedSwitchModel != null)
			{
				selectedSwitchModel.IsChecked = false;
			}
		}
	}
}
