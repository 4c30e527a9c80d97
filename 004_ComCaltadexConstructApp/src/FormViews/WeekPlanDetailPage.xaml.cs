using System.CodeDom.Compiler;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.App.ViewModels.EventSource;
using Com.Caltadex.ConstructApp.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace Com.Caltadex.ConstructApp.FormViews
{
	[XamlFilePath("FormViews\\Security\\WeekPlanDetailPage.xaml")]
	public class WeekPlanDetailPage : BaseContentPage
	{
		public WeekPlanDetailViewModel viewModel;
		public WeekPlanDetail weekPlanDetail;
		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private RelativeLayout HeadLayout;
		public WeekPlanDetailPage()
		{
			InitializeComponent();
			OnAfterPushEventHander += OnPush;
		}

		private void OnPush(object sender, MyEventArgs e)
		{
			viewModel = new WeekPlanDetailViewModel(weekPlanDetail);
			BindingContext = viewModel;
		}

		protected override void OnDisappearing()
		{
			base.OnDisappearing();
		}

		[GeneratedCode("Xamarin.Forms.Build.Tasks.XamlG", "2.0.0.0")]
		private void InitializeComponent()
		{
			global::Xamarin.Forms.Xaml.Extensions.LoadFromXaml(this, typeof(WeekPlanDetailPage));
			HeadLayout = this.FindByName<RelativeLayout>("HeadLayout");
		}
	}
}
