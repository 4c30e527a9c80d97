using System;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using BaiduMapViewModel = Com.Caltadex.ConstructApp.ViewModels.BaiduMapViewModel;
using ProjectBLL = Com.Caltadex.ConstructApp.BLL.ProjectBLL;
using RodDetailPage = Com.Caltadex.ConstructApp.FormViews.RodDetailPage;
using RodDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.RodDetailViewModel;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction point detail pages as the construction map opens them, after login, against the backend stand-in.</summary>
	[Collection("App start")]
	public class DetailPageTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public DetailPageTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Opens the rod page on the point, on the map of a survey in stake hand-over, and gives its view model once it has appeared.</summary>
		static RodDetailViewModel OpenRod(PointInfoForConstruct point)
		{
			var (page, before) = OnMain(() =>
			{
				var map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
				map.surveyID = point.SurveyId;
				map.surveyState = "3";
				map.baiduMapViewModel = map.baiduMapViewModel ?? new BaiduMapViewModel(null);
				var rod = BeanFactory.Instance().GetBean<RodDetailPage>(typeof(RodDetailPage));
				var shown = rod.Content.BindingContext;
				rod.curPoint = point;
				rod.ParentId = point.Parent;
				NavigationUtils.Push(rod);
				return (rod, shown);
			});
			for (int i = 0; i < 100 && OnMain(() => page.Content.BindingContext) == before; i++)
			{
				System.Threading.Thread.Sleep(100);
			}
			return OnMain(() => (RodDetailViewModel)page.Content.BindingContext);
		}

		[Fact]
		public void ANewRodOpensWithItsDefaultsAndItsPageStoresAnEdit()
		{
			var point = new PointInfoForConstruct { Id = "P9", SurveyId = "S1", Type = "rod", Parent = "0", Latitude = 30.5, Longitude = 114.25 };
			var viewModel = OpenRod(point);
			System.Threading.Thread.Sleep(500); // past the app's double-tap guard (ClickUtils), which the start's taps armed
			Assert.True(OnMain(() =>
			{
				viewModel.pageModel.Rod.RodCode = "N9";
				Assert.Equal(("1", "1", "1"), (viewModel.pageModel.Rod.RodType, viewModel.pageModel.Rod.RodMaterial, viewModel.pageModel.Rod.RodState));
				return viewModel.SubmitHandle(null);
			}));
			Assert.Equal("N9", ProjectBLL.GetInstance().GetRodDetailByMainId("P9").RodCode);
			Assert.True(ProjectBLL.GetInstance().GetRodDetailByMainId("P9").isExistence);
		}
	}
}
