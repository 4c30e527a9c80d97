using System;
using System.Collections.Generic;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using RodDetailPage = Com.Caltadex.ConstructApp.FormViews.RodDetailPage;
using BasePointDetialViewModel = Com.Caltadex.ConstructApp.ViewModels.BasePointDetialViewModel;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction map's jobs, on a zone downloaded from the backend stand-in.</summary>
	[Collection("App start")]
	public class MapTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();

		/// <summary>The rod and the zones are taken out again (as the construction list's delete does): the data folder is the test run's, and zones kept locally can't be downloaded again.</summary>
		public void Dispose()
		{
			PointInfoForConstructDao.Instance().DeleteByIds(new[] { "P1" });
			var zones = new List<string> { "CZ1", "CZ2" };
			var surveys = zones.Select(id => SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(id)?.Id).Where(id => id != null).ToList();
			CellModelInfoForZoneDao.Instance().DeleteAllByIds("MainId", zones.Concat(surveys).ToList());
			SurveyInfoDao.Instance().DeleteByIds(surveys);
			ZoneInfoDao.Instance().DeleteByIds(zones);
			account.Dispose();
		}

		/// <summary>Logs in, downloads the construction zones, puts a rod in zone CZ2's survey and opens the zone's map in place of the top page, as the survey map's project button does.</summary>
		static BaiduMapPage OpenMap()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			ConstructTests.Download("SearchBuild", ConstructPeriodEnum.CONSTRUCTION);
			var zone = ProjectBLL.GetInstance().GetZoneInfoDetailByMainId("CZ2");
			PointInfoForConstructDao.Instance().InsertOrReplace(new PointInfoForConstruct { Id = "P1", SurveyId = zone.SurveyId, Type = "rod", Code = 1, Parent = "0", DataFlag = "0", Latitude = 30.5, Longitude = 114.3 });
			var page = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
			(page.surveyID, page.surveyState, page.surveyRange, page.zoneID, page.surveyCoordType, page.CityGroupId, page.isSurveyMapEntry) =
				(zone.SurveyId, zone.SurveyStateValue, zone.MovingRange, zone.MainId, zone.SurveyCoordType, zone.CityId, true);
			var top = AccountTests.CurrentPage();
			OnMain(() => NavigationUtils.Push(page, top));
			AccountTests.WaitFor(() => page.MapView.Pins.Any(p => p.Info?.Id == "P1"));
			return page;
		}

		[Fact]
		public void OpeningADownloadedZonesMapShowsItsPointsAsPins()
		{
			var page = OpenMap();
			var pin = OnMain(() => page.MapView.Pins.Single(p => p.Info?.Id == "P1"));
			Assert.Equal((30.5, 114.3), (pin.Coordinate.Latitude, pin.Coordinate.Longitude));
			Assert.Equal("示例线路二标段", page.baiduMapViewModel.ProjectName);
		}

		[Fact]
		public void ViewingATappedPointOpensItsDetailPage()
		{
			var page = OpenMap();
			OnMain(() => { page.MapView.Pins.Single(p => p.Info?.Id == "P1").SendClicked(); page.baiduMapViewModel.ViewCommand.Execute(null); return 0; });
			var detail = WaitForPage<RodDetailPage>();
			Assert.Equal("P1", detail.curPoint.Id);
			// The seeded zone is under construction (施工中): its point's form opens to be viewed.
			AccountTests.WaitFor(() => detail.Content.BindingContext is BasePointDetialViewModel);
			Assert.Equal("查看", OnMain(() => ((BasePointDetialViewModel)detail.Content.BindingContext).ButtonName));
		}

		[Fact]
		public void FinishingAMapEnteredFromTheSurveyMapGoesBackToTheSurveyMap()
		{
			var page = OpenMap();
			OnMain(() => { page.baiduMapViewModel.FinishCommand.Execute(null); return 0; });
			WaitForPage<Com.Caltadex.ConstructApp.FormViews.BaiduMapSurveyPage>();
			Assert.False(page.isReturnSurveyMap);
		}
	}
}
