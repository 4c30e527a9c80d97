using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Com.Caltadex.ConstructApp.BLL;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using LoopBLL = Com.Caltadex.ConstructApp.BLL.LoopBLL;
using MapBLL = Com.Caltadex.ConstructApp.BLL.MapBLL;
using PointBLL = Com.Caltadex.ConstructApp.BLL.PointBLL;

namespace Caltadex.Tests.Construct
{
	/// <summary>What the construction map asks of MapBLL, on the points and lines of a construction survey (S1 of zone Z1) stored as the download stores them.</summary>
	public class MapBllTests
	{
		readonly MapBLL map = MapBLL.GetInstance();

		public MapBllTests()
		{
			Android.App.Application.DataFolder = Path.Combine(Path.GetTempPath(), "caltadex-mapbll-" + Path.GetRandomFileName());
			Forms.Init(new Android.App.Application(), null);
			AppNatureForAndroid.SetObjectContext();
			DependencyService.Register<IAppNature, AppNatureForAndroid>();
			DependencyService.Register<IDeviceEnvironment, DeviceEnvironmentForAndroid>();
			UserBLL.GetInstance().CloseConnection(false);
			UserBLL.GetInstance().InitLoginUser("builder");
			SurveyInfoDao.Instance(DbEnum.CacheDataBase).InsertOrReplace(new SurveyInfo { Id = "S1", ZoneId = "Z1" });
		}

		/// <summary>Stores points (id, type, code, latitude, their rows) through PointBLL.</summary>
		static List<PointInfoForConstruct> Store(params (string id, string type, int code, double lat, Dictionary<string, string> rows)[] points)
		{
			var infos = points.Select(p => new PointInfoForConstruct { Id = p.id, SurveyId = "S1", Type = p.type, Code = p.code, Parent = "0", Latitude = p.lat, Longitude = 114.0 }).ToList();
			var cells = points.SelectMany(p => (p.rows ?? new Dictionary<string, string>()).Select(r => new CellModelInfoForPoint(r.Key, r.Key, r.Value, p.id))).ToList();
			PointBLL.GetInstance().InsertAllPointInfo(infos, cells);
			return infos;
		}

		static void StoreLine(string id, string startId, string endId, string endType, string voltage)
		{
			var loop = new LoopDetailForConstruct { SegmentId = id, StartId = startId, EndId = endId, EndType = endType, LineVoltage = voltage, LineLength = "0", Sort = "0" };
			LoopBLL.GetInstance().SaveLoopInfo(new List<SegmentForConstruct> { new SegmentForConstruct { Id = id, SurveyId = "S1", Type = "loop" } }, new List<LoopDetailForConstruct> { loop });
		}

		static Dictionary<string, string> Rows(params string[] keyValues) => Enumerable.Range(0, keyValues.Length / 2).ToDictionary(i => keyValues[2 * i], i => keyValues[2 * i + 1]);

		List<Polyline> Lines() => LoopBLL.GetInstance().GetLoopDetailByZoneId("Z1").Select(l => map.InitPolyline(l, PointBLL.GetInstance().GetPointInfoBySurveyId("S1"))).ToList();

		[Fact]
		public void TheMapsLinesJoinTheStoredPointsInTheirVoltagesColourAndAPinShowsItsKind()
		{
			var points = Store(("R1", "rod", 1, 30.0, Rows("ROD_CODE", "N1", "ROD_TYPE", "2")), ("R2", "rod", 2, 30.001, Rows("ROD_CODE", "N2")));
			StoreLine("L1", "R1", "R2", "rod", "1");

			var line = Assert.Single(Lines());
			Assert.Equal(new[] { (30.0, 114.0), (30.001, 114.0) }, line.Points.Select(c => (c.Latitude, c.Longitude)));
			Assert.Equal((Color.Red, "R2"), (line.Color, ((PolylineInfo)line.Info).EndId));
			Assert.Same(ResourceUtils.GetXImageFromResource("surface"), map.GetPinImageSourceByTypeValue(points[0], "2", "false"));
			Assert.Same(ResourceUtils.GetXImageFromResource("zed"), map.GetPinImageSourceByTypeValue(points[0], "2", "true"));
		}

		[Fact]
		public void MovingAPointStoresTheNewLengthOfItsLinesExceptOfALineToAHouse()
		{
			var points = Store(("R1", "rod", 1, 30.0, null), ("R2", "rod", 2, 30.001, null), ("H1", "house", 0, 30.002, null));
			StoreLine("L1", "R1", "R2", "rod", "1");
			StoreLine("L2", "R2", "H1", "house", "1");

			var moved = new Pin { Coordinate = new Coordinate(30.003, 114.0) };
			map.UpdatePolylines(map.GetReadyUpdateLine(moved, points[1], Lines()));

			var lengths = LoopBLL.GetInstance().GetLoopDetailByZoneId("Z1").ToDictionary(l => l.SegmentId, l => l.LineLength);
			Assert.Equal(UtilsForBll.GetDistanceForPoint(new Coordinate(30.0, 114.0), moved.Coordinate).ToString(), lengths["L1"]);
			Assert.Equal("0", lengths["L2"]);
		}

		[Fact]
		public void RemovingAPointTakesItsPinItsTransformerAndItsLinesOffTheMapAndItsLinesOutOfTheStore()
		{
			var points = Store(("R1", "rod", 1, 30.0, null), ("R2", "rod", 2, 30.001, null), ("R3", "rod", 3, 30.002, null), ("T1", "transformer", 0, 30.001, Rows("MAIN_ROD_ID", "R2")));
			StoreLine("L1", "R1", "R2", "rod", "1");
			StoreLine("L2", "R2", "R3", "rod", "1");
			var pins = points.Select(p => new Pin { BindingContext = p }).ToList();
			var lines = Lines();

			map.RemoveMapPin(points[1], pins);
			map.RemoveMapLine(points[1], lines);

			Assert.Equal(new[] { "R1", "R3" }, pins.Select(p => ((PointInfoForConstruct)p.BindingContext).Id));
			Assert.Empty(lines);
			Assert.Empty(LoopBLL.GetInstance().GetLoopDetailByZoneId("Z1"));
		}

		[Fact]
		public void ATransformerStandsBetweenItsRodsWhichAreNoLongerOfferedToANewOne()
		{
			Store(("R1", "rod", 1, 30.0, Rows("ROD_CODE", "N1")), ("R2", "rod", 2, 30.002, Rows("ROD_CODE", "N2")), ("R3", "rod", 3, 30.004, Rows("ROD_CODE", "N3")),
				("T1", "transformer", 0, 0, Rows("MAIN_ROD_ID", "R1", "SUB_ROD_ID", "R2")), ("T2", "transformer", 0, 0, Rows("MAIN_ROD_ID", "R3")));

			var between = map.GetTransCoordinate("T1");
			var beside = map.GetTransCoordinate("T2");
			Assert.Equal(new[] { 30.001, 114.0, 30.00403, 114.00003 }, new[] { between.Latitude, between.Longitude, beside.Latitude, beside.Longitude }.Select(d => System.Math.Round(d, 8)));
			Assert.Equal(new[] { "", "R1", "R2", "R3" }, map.InitSideTowerPickerSource("S1").Select(e => e.Key).OrderBy(k => k));
			Assert.Equal(new[] { "无" }, map.InitEnableSideTowerPickerSource("S1").Select(e => e.Value));
		}

		[Fact]
		public void AMovedRodTakesItsTransformerAlongThoughAnotherTransformerHasNoRod()
		{
			var points = Store(("R1", "rod", 1, 30.0, Rows("ROD_CODE", "N1")), ("T1", "transformer", 0, 0, Rows("MAIN_ROD_ID", "R1")), ("T2", "transformer", 0, 0, null));
			var pins = points.Select(p => new Pin { BindingContext = p, Coordinate = new Coordinate(p.Latitude, p.Longitude) }).ToList();

			map.UpdateUnionTransformerPosition(new List<string> { "R1" }, pins);
			Assert.Equal(new[] { 30.00003, 114.00003 }, new[] { pins[1].Coordinate.Latitude, pins[1].Coordinate.Longitude }.Select(d => System.Math.Round(d, 8)));
		}

		[Fact]
		public void ANewPointTakesTheCodeAfterTheHighestNumberedPointOfTheZoneNotCountingHousesFeaturesAndTransformers()
		{
			Assert.Equal(0, map.GetMaxCode("Z1"));
			Store(("R1", "rod", 4, 30.0, null), ("H1", "house", 9, 30.0, null), ("F1", "feature", 8, 30.0, null), ("T1", "transformer", 7, 30.0, null));
			Assert.Equal(5, map.GetMaxCode("Z1"));
		}

		[Fact]
		public void ReferencePointsAreOfferedNearestFirstAfterNoneAndAlongTheLineWithTheirParent()
		{
			Store(("R1", "rod", 1, 30.0, Rows("ROD_CODE", "N1")), ("R2", "rod", 2, 30.003, Rows("ROD_CODE", "N2")));
			PointBLL.GetInstance().SavePointEntity(new PointInfoForConstruct { Id = "R2", SurveyId = "S1", Type = "rod", Code = 2, Parent = "R1", Latitude = 30.003, Longitude = 114.0 });
			var here = new PointInfoForConstruct { Latitude = 30.002, Longitude = 114.0 };

			var offered = map.InitParentNodeSourceByLocationType("S1", here, 2);
			Assert.Equal(new[] { "无", "N2", "N1" }, offered.Select(e => e.Value));
			var alongTheLine = map.InitParentNodeSourceByLocationType("S1", here, 1)[1];
			Assert.Equal(("R1", 30.0), (alongTheLine.ParentValue, alongTheLine.ParentLatLng.Latitude));
		}

		[Fact]
		public void ANewCornerOrSubstationIsOfferedThePointsOfTheLineToHangOn()
		{
			var here = new PointInfoForConstruct { Latitude = 30.0, Longitude = 114.0 };
			Assert.Equal(new[] { "无" }, map.NewCornerParentSource("S1", here).Select(e => e.Value));
			Store(("R1", "rod", 1, 30.0, Rows("ROD_CODE", "N1")), ("C1", "corner", 0, 30.001, Rows("CORNER_NAME", "J1")),
				("H1", "house", 0, 30.0, Rows("HOUSE_NAME", "U1")), ("T1", "transformer", 0, 30.0, Rows("TRANSFORMER_CODE", "B1")));

			Assert.Equal(new[] { "J1", "N1" }, map.NewCornerParentSource("S1", here).Select(e => e.Value).OrderBy(v => v));
			var substationParents = map.NewSubstationParentSource("S1", here).Select(e => e.Value).ToList();
			Assert.Equal(new[] { "无", "J1", "N1" }, substationParents.Take(1).Concat(substationParents.Skip(1).OrderBy(v => v)));
		}

		[Fact]
		public void APointTooFarFromTheLocationIsToldBeforeOneOutOfTheSurveyArea()
		{
			var area = new List<Coordinate[]> { new[] { new Coordinate(30, 114), new Coordinate(30, 114.01), new Coordinate(30.01, 114.01), new Coordinate(30.01, 114) } };
			var located = new Coordinate(30.02, 114.005);

			Assert.Equal("请不要超出范围", map.IsMoreThanLimitDistanceOrRange(new Coordinate(30.005, 114.005), area, located, 100).Message);
			Assert.Equal("超出勘察限制范围", map.IsMoreThanLimitDistanceOrRange(new Coordinate(30.0205, 114.005), area, located, 100).Message);
			Assert.Null(map.IsMoreThanLimitDistanceOrRange(new Coordinate(30.005, 114.005), area, new Coordinate(30.0051, 114.005), 100).Message);
		}
	}
}
