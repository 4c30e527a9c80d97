using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;

namespace Caltadex.Tests.Survey
{
	[Collection("App start")]
	public class MapTests
	{
		class AppContext : Android.Content.Context { }

		/// <summary>The survey map's view model base, drawing as the map view model does.</summary>
		class SurveyMap : MapBaseViewModel
		{
			public void Draw(List<PointInfo> points, List<CellModelInfoForPoint> cells, Coordinate start) =>
				BatchDrawMapOverlays(points, cells, start, "1");
		}

		static List<Pin> Pins(params (double lat, double lng)[] coordinates) =>
			coordinates.Select((c, i) => new Pin { Coordinate = new Coordinate(c.lat, c.lng), Info = new PointInfo { Id = "p" + i } }).ToList();

		[Fact]
		public void LinearCorrectionPutsTheSelectedPinsOnOneLineAndKeepsWhereTheyWere()
		{
			var map = new Map();
			var service = new BnsCommandService();
			var command = new ApplyCommand { type = CorrectType.Linear, selected = Pins((39.90, 116.30), (39.9012, 116.31), (39.90, 116.32)), routeSearch = map.RouteSearchService };
			IList<Coordinate> result = null;
			CorrectType kind = CorrectType.Road;

			service.RecordingCommand(command);
			command.ApplyExcute((r, t, fit) => { result = r; kind = t; });

			Assert.Equal(CorrectType.Linear, kind);
			Assert.Equal(3, result.Count);
			double cross = (result[1].Longitude - result[0].Longitude) * (result[2].Latitude - result[0].Latitude)
				- (result[1].Latitude - result[0].Latitude) * (result[2].Longitude - result[0].Longitude);
			Assert.True(System.Math.Abs(cross) < 1e-12);
			Assert.Equal(new[] { "p0", "p1", "p2" }, command.backups.Select(b => b.PointId));
			Assert.Equal(39.9012, command.backups[1].OriginalCoordinate.Latitude);
			Assert.Equal(1, service.GetUndoLength());

			// One pin is no track: nothing is recorded and no correction is asked for.
			var single = new ApplyCommand { type = CorrectType.Linear, selected = Pins((39.90, 116.30)), routeSearch = map.RouteSearchService };
			single.ApplyExcute((r, t, fit) => Assert.Fail("no correction for one pin"));
			Assert.Empty(single.backups);
		}
	
		[Fact]
		public void SurveyedPointsAreDrawnAsPinsJoinedByLinesWithTheirCodes()
		{
			Forms.Init(new AppContext(), null);
			var map = new Map();
			EventHandler<MapPinEventArgs> pins = (s, e) => e.MaPinList.ForEach(map.Pins.Add);
			EventHandler<RangeMapPolylineEventArgs> lines = (s, e) => e.MapPolylineList.ForEach(map.Polylines.Add);
			EventHandler<RangeMapTextEventArgs> texts = (s, e) => e.MapTextList.ForEach(map.Texts.Add);
			MapEvents.AddRangeMapPinEventHandler += pins;
			MapEvents.AddRangeMapPolylinesEventHandler += lines;
			MapEvents.AddRangeMapTextEventHandler += texts;
			try
			{
				var points = new List<PointInfo>
				{
					new PointInfo { Id = "r1", Type = "rod", Parent = "s0", Latitude = 39.901, Longitude = 116.301 },
					new PointInfo { Id = "s1", Type = "substation", Parent = "r1", Latitude = 39.902, Longitude = 116.302 }
				};
				var cells = new List<CellModelInfoForPoint> { new CellModelInfoForPoint { MainId = "r1", Key = "ROD_CODE", FormValue = "N1" } };

				new SurveyMap().Draw(points, cells, new Coordinate(39.900, 116.300));

				Assert.Equal(new[] { "r1", "s1" }, map.Pins.Select(p => p.Info.Id));
				Assert.All(map.Pins, p => Assert.NotEmpty(p.Image.Data));
				Assert.Equal(new[] { ("s0", "r1", 39.900), ("r1", "s1", 39.901) }, map.Polylines.Select(l => (l.Info.StartId, l.Info.EndId, l.Points[0].Latitude)));
				Assert.All(map.Polylines, l => Assert.Equal(Color.Red, l.Color));
				var text = Assert.Single(map.Texts);
				Assert.Equal(("N1", "r1"), (text.Content, text.Tag));
			}
			finally
			{
				MapEvents.AddRangeMapPinEventHandler -= pins;
				MapEvents.AddRangeMapPolylinesEventHandler -= lines;
				MapEvents.AddRangeMapTextEventHandler -= texts;
			}
		}

		[Fact]
		public void OpeningTheSurveyMapDrawsTheZonesStoredPointsAsPins()
		{
			new PointTests();
			var settings = new App.StartTests.Preferences();
			settings.SetFunc("Normal", "LocattionMode");
			DependencyService.RegisterSingleton<Com.Caltadex.App.Utils.ISharedPreferences>(settings);
			var point = new PointInfo { Id = "p1", SurveyId = "s1", Type = "rod", Parent = "0", Code = 1, RecordState = 1, Latitude = 39.9, Longitude = 116.3 };
			Com.Caltadex.App.BLL.RodBLL.GetInstance().SavePointAndSegment(new RodDetail { PointInfoId = "p1", Parent = "0", RodCode = "Z-1" }, point, new List<LoopDetail>());

			var (page, map) = App.StartTests.OnMain(() =>
			{
				var mapPage = BeanFactory.Instance().GetBean<Com.Caltadex.App.FormViews.BaiduMapPage>(typeof(Com.Caltadex.App.FormViews.BaiduMapPage));
				mapPage.ZoneInfoParamIn = new ZoneInfoDetail { MainId = "z1", SurveyId = "s1", ProjectName = "台区一" };
				return (mapPage, new BaiduMapViewModel());
			});
			App.StartTests.OnMain(() => 0);

			var pin = Assert.Single(page.MapView.Pins, p => p.Info?.Id == "p1");
			Assert.Equal((39.9, 116.3), (pin.Coordinate.Latitude, pin.Coordinate.Longitude));
			Assert.Equal(page, map.bMapPage);
			App.StartTests.OnMain(() => { map.UnbindingMapEvent(); page.baiduMapViewModel?.UnbindingMapEvent(); return 0; });
		}
	}
}
