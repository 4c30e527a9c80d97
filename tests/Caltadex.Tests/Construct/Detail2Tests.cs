using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using FeatureDetailPage = Com.Caltadex.ConstructApp.FormViews.FeatureDetailPage;
using FeatureDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.FeatureDetailViewModel;
using SubstationDetailPage = Com.Caltadex.ConstructApp.FormViews.SubstationDetailPage;
using SubstationDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.SubstationDetailViewModel;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using BaiduMapViewModel = Com.Caltadex.ConstructApp.ViewModels.BaiduMapViewModel;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction map's detail pages of features and substations, and its photo page, after login against the backend stand-in.</summary>
	[Collection("App start")]
	public class Detail2Tests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public Detail2Tests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>The construction map of the survey CS1, being staked out (交桩中: its points may be edited).</summary>
		static void Map()
		{
			OnMain(() =>
			{
				var map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
				map.surveyID = "CS1";
				map.surveyState = ((int)SurveyStateEnum.交桩中).ToString();
				map.baiduMapViewModel = map.baiduMapViewModel ?? new BaiduMapViewModel(null);
				return 0;
			});
		}

		/// <summary>Stores a new point of the map as the map does: its kind's form, saved with the point.</summary>
		static PointInfoForConstruct Store(string id, string type, Action<PointDetailForConstruct> fill)
		{
			var point = new PointInfoForConstruct { Id = id, Type = type, SurveyId = "CS1", Parent = "0", Latitude = 30.5, Longitude = 114.25 };
			IPileBLL kind = type == "feature" ? FeatureBLL.GetInstance() : SubstationBLL.GetInstance();
			var detail = kind.GetPileInstanceByPoint(point, 20, null);
			fill(detail);
			OnMain(() => { SurveyBLL.GetInstance().SavePointAndSegment(kind.ConvertPileInstanceToDynamic(detail), point, new List<Polyline>(), new List<Pin>(), "示例线路一标段"); return 0; });
			return point;
		}

		static T Open<T>(Action<T> set) where T : Page
		{
			var page = OnMain(() => BeanFactory.Instance().GetBean<T>(typeof(T)));
			set(page);
			OnMain(() => { ((Page)Xamarin.Forms.Application.Current.MainPage).Navigation.PushAsync(page); return 0; });
			return WaitForPage<T>();
		}

		/// <summary>A tap on the page (a tap within 500 ms of the last is taken for a double tap).</summary>
		static void Tap(Action tap)
		{
			Thread.Sleep(600);
			OnMain(() => { tap(); return 0; });
		}

		[Fact]
		public void AFeaturesPageShowsTheStoredFeatureAndSavingAnEditStoresIt()
		{
			var point = Store("F1", "feature", d => { var f = (FeatureDetailForConstruct)d; f.FeatureName = "鱼塘"; f.FeatureType = "5"; f.RiverWidth = "12"; });
			Map();
			var page = Open<FeatureDetailPage>(p => p.curPoint = point);
			var model = ((FeatureDetailViewModel)page.Content.BindingContext).pageModel;
			Assert.Equal(("鱼塘", "5", "12"), (model.Feature.FeatureName, model.Feature.FeatureType, model.Feature.RiverWidth));
			Assert.True(model.SeeRiverWidthBool);

			Tap(() => { model.Feature.RiverWidth = "12.345"; ((FeatureDetailViewModel)page.Content.BindingContext).SubmitCommand.Execute(null); });
			Assert.Equal("12", ProjectBLL.GetInstance().GetFeatureDetailByMainId("F1").RiverWidth);
			Tap(() => { model.Feature.FeatureName = "水塘"; model.Feature.RiverWidth = "15.5"; ((FeatureDetailViewModel)page.Content.BindingContext).SubmitCommand.Execute(null); });
			var stored = ProjectBLL.GetInstance().GetFeatureDetailByMainId("F1");
			Assert.Equal(("水塘", "15.5"), (stored.FeatureName, stored.RiverWidth));
		}

		[Fact]
		public void ASubstationsPageShowsTheStoredSubstationAndSavingAnEditStoresIt()
		{
			var point = Store("B1", "substation", d => ((SubstationDetailForConstruct)d).SubstationName = "城东变");
			Map();
			var page = Open<SubstationDetailPage>(p => p.curPoint = point);
			var viewModel = (SubstationDetailViewModel)page.Content.BindingContext;
			Assert.Equal(("城东变", "0"), (viewModel.pageModel.substation.SubstationName, viewModel.pageModel.substation.Parent));

			Tap(() => { viewModel.pageModel.substation.Altitude = "35.5"; viewModel.SubmitCommand.Execute(null); });
			var stored = ProjectBLL.GetInstance().GetSubstationDetailByMainId("B1");
			Assert.Equal(("城东变", "35.5"), (stored.SubstationName, stored.Altitude));
		}

		[Fact]
		public void ThePhotoPageSendsTheZonesPhotosWhichTheServerKeeps()
		{
			Map();
			string photo = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".jpg");
			File.WriteAllBytes(photo, new byte[] { 1, 2, 3 });
			var page = Open<UserAddPhotoPage>(p => p.zoneId = "CZ1");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (p, alert) => alert.SetResult(true));
			try
			{
				Tap(() => { page.viewModel.pageModel.Attachments["设计监理拍照图片"].Insert(0, photo); page.viewModel.SubmitPaiZhaoCommand.Execute(null); });
				WaitForPage<HomeTablePage>();
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}
			var store = server.Services.GetRequiredService<Caltadex.Server.Store>();
			var stored = Assert.Single(store.List("zonePhotos"));
			Assert.Equal(("CZ1", "设计监理拍照图片", "AQID"), ((string)stored["zoneId"], (string)stored["imageType"], (string)stored["source"]));
		}

		[Fact]
		public void ThePhotoPageWithNoPhotoTakenAsksForOneAndSendsNothing()
		{
			Map();
			var page = Open<UserAddPhotoPage>(p => p.zoneId = "CZ1");
			var alerts = new List<string>();
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (p, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
			try
			{
				Tap(() => page.viewModel.SubmitPaiZhaoCommand.Execute(null));
				AccountTests.WaitFor(() => { lock (alerts) return alerts.Contains("照片数据为空，不能提交"); });
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}
			Assert.Empty(server.Services.GetRequiredService<Caltadex.Server.Store>().List("zonePhotos"));
		}
	}
}
