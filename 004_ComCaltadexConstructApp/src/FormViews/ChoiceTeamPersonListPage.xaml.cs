using System;
using System.CodeDom.Compiler;
using System.Linq;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Com.Caltadex.ConstructApp.FormViews
{
	[XamlFilePath("FormViews\\Security\\ChoiceTeamPersonListPage.xaml")]
	public class ChoiceTeamPersonListPage : BaseContentPage
	{
		private ChoiceTeamPersonListViewModel viewModel;
		public string dailyId;
		private bool isDisappearing;
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private RelativeLayout HeadLayout;
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private SearchBar searchBar;
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private ListView dataList;
		public ChoiceTeamPersonListPage()
		{
			InitializeComponent();
			Appearing += LoadData;
		}

		public void LoadData(object sender, EventArgs e)
		{
			isDisappearing = false;
			viewModel = new ChoiceTeamPersonListViewModel(dailyId);
			Content.BindingContext = viewModel;
			searchBar.TextChanged += SearchBar_TextChanged;
			viewModel.FilterTextChanged = OnFilterChanged;
			dataList.ItemsSource = viewModel.pageModel.details;
			dataList.ItemTapped -= DataItemTapped;
			dataList.ItemTapped += DataItemTapped;
			dataList.ItemSelected += delegate(object listSender, SelectedItemChangedEventArgs listE)
			{
				((ListView)listSender).SelectedItem = null;
			};
		}

		public void DataItemTapped(object sender, ItemTappedEventArgs e)
		{
		}

		private void ListViewItemAppearing(object sender, ItemVisibilityEventArgs e)
		{
			PersonInfoDetail personInfoDetail = e.Item as PersonInfoDetail;
			if (personInfoDetail == null)
			{
				return;
			}
			if ((object)viewModel.pageModel.details.Last() == personInfoDetail && (viewModel.pageModel.details.IndexOf(personInfoDetail) + 1) % 10 == 0)
			{
				viewModel.DownRefreshItems();
			}
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
			isDisappearing = true;
			searchBar.TextChanged -= SearchBar_TextChanged;
			searchBar.Text = string.Empty;
		}

		private void SearchBar_TextChanged(object sender, TextChangedEventArgs e)
		{
			if (e.NewTextValue == null || e.NewTextValue.Equals(string.Empty))
			{
				viewModel.FilterText = string.Empty;
			}
		}

		private void Checked(object sender, EventArgs e)
		{
			Image image = sender as Image;
			viewModel.InitCheckedDatas(image?.ClassId);
		}

		private void OnFilterChanged()
		{
			if (isDisappearing)
			{
				return;
			}
			dataList.BeginRefresh();
			viewModel.OnFilterChanged();
			dataList.EndRefresh();
		}

		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(ChoiceTeamPersonListPage));
			HeadLayout = this.FindByName<RelativeLayout>("HeadLayout");
			searchBar = this.FindByName<SearchBar>("searchBar");
			dataList = this.FindByName<ListView>("dataList");
		}
	}
}
