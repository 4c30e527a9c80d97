using System;
using System.Collections.Generic;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction points, loops and passages as the construction map stores them, after login.</summary>
	[Collection("App start")]
	public class PointTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();
		/// <summary>This test's survey and its zone (the device's database lives through the test run).</summary>
		readonly string survey = Guid.NewGuid().ToString("N"), zone = Guid.NewGuid().ToString("N");

		/// <summary>PointBLL as the map and the pages hold it.</summary>
		static readonly IPointBLL Points = PointBLL.GetInstance();

		public void Dispose() => account.Dispose();

		PointInfoForConstruct Point(string type, int code, string parent, double latitude) =>
			new PointInfoForConstruct { Id = Guid.NewGuid().ToString("N"), SurveyId = survey, Type = type, Code = code, Parent = parent, Latitude = latitude, Longitude = 120 };

		/// <summary>Adds a point as the map does: its rows from its kind's BLL (after the last point), then the point with them.</summary>
		static List<CellModelInfoForPoint> Add(PointInfoForConstruct point, PointInfoForConstruct last)
		{
			var cells = Points.InitCellModelAndCodeForPoint(point, 12.3, last);
			Points.InsertAllPointInfo(new List<PointInfoForConstruct> { point }, cells);
			return cells;
		}

		void Login()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			SurveyInfoDao.Instance().InsertAll(new[] { new SurveyInfo { Id = survey, ZoneId = zone } });
		}

		[Fact]
		public void ARodAddedUnderARodContinuesItsCodeAndIsReadBackWithItsFormAndPhotos()
		{
			Login();
			var first = Point("rod", 1, "0", 30);
			Add(first, null);
			var second = Point("rod", 2, first.Id, 30.001);
			Add(second, first);

			Assert.Equal(new[] { first.Id, second.Id }, Points.GetPointInfoByZoneId(zone).OrderBy(p => p.Code).Select(p => p.Id));
			var rod = ProjectBLL.GetInstance().GetRodDetailByMainId(second.Id);
			Assert.Equal(("Z-2", first.Id, "2", "12.3", second.Id), (rod.RodCode, rod.Parent, rod.Code, rod.Altitude, rod.PointInfoId));
			Assert.InRange(double.Parse(rod.Distance), 100, 120);
			AttachmentBLL.GetInstance().SaveAttachments(second, new Dictionary<string, List<string>> { { "隐蔽工程", new List<string> { "/photos/a1.jpg" } } }, null);
			AttachmentBLL.GetInstance().InitAttacheDetail(rod);
			Assert.Equal(("a1.jpg", 0), (System.IO.Path.GetFileName(Assert.Single(rod.Attachments["隐蔽工程"])), rod.Attachments["1"].Count));
			Assert.True(RodBLL.GetInstance().IsExsitForPointCode(survey, "Z-1", second.Id));
			Assert.False(RodBLL.GetInstance().IsExsitForPointCode(survey, "Z-2", second.Id));
		}

		[Fact]
		public void DeletingARodTakesItsTransformerAndUnhooksThePointsUnderIt()
		{
			Login();
			var rod = Point("rod", 1, "0", 30);
			Add(rod, null);
			var next = Point("rod", 2, rod.Id, 30.001);
			Add(next, rod);
			var transformer = Point("transformer", 0, "0", 30);
			Points.InsertAllPointInfo(new List<PointInfoForConstruct> { transformer }, new List<CellModelInfoForPoint> { new CellModelInfoForPoint("MAIN_ROD_ID", "主杆", rod.Id, transformer.Id) });

			Points.DeleteUnionPointInfo(rod.Id);
			Points.DeletePointInfo(rod.Id);

			Assert.Equal(new[] { next.Id }, Points.GetPointInfoBySurveyId(survey).Select(p => p.Id));
			Assert.Empty(Points.GetCellModelByMainId(transformer.Id));
			Assert.Equal("0", Points.GetSinglePointInfo(next.Id).Parent);
			var cells = Points.GetCellModelByMainId(next.Id);
			Assert.Equal(("0", "0"), (cells.Single(c => c.Key == "PARENT").FormValue, cells.Single(c => c.Key == "DISTANCE").FormValue));
		}

		[Fact]
		public void ASegmentToANewCablePointIsStoredAsItsLoopAndItsPassage()
		{
			Login();
			var start = Point("cable", 1, "0", 30);
			var startCells = Add(start, null);
			var end = Point("cable", 2, start.Id, 30.001);
			var endCells = Add(end, start);

			var loops = LoopBLL.GetInstance().GetInheritsLoopList(start.Id, "cable", "cable", true);
			var segments = LoopBLL.GetInstance().FillSegmentListInfo(survey, loops.Count);
			LoopBLL.GetInstance().SaveLoopInfo(segments, LoopBLL.GetInstance().FillCellSegmentListInfo(startCells, endCells, loops, segments, "工程", "cable", "cable"));
			var passageSegment = PassageBLL.GetInstance().InitialSegmentInfo(survey, "passage");
			var passage = PassageBLL.GetInstance().FillCellSegmentListInfoPassage(startCells, endCells, PassageBLL.GetInstance().GetInheritsSegmentList(start.Id, "cable"), passageSegment, "工程", "cable", "cable");
			passage.LayingMode = "2";
			PassageBLL.GetInstance().SavePassageInfo(passageSegment, passage);
			PassageBLL.GetInstance().SavePassageInfo(passageSegment, passage);

			var loop = Assert.Single(LoopBLL.GetInstance().GetLoopDetailByZoneId(zone));
			Assert.Equal((start.Id, end.Id, "Z-1", "0", "工程-Z-2", segments[0].Id), (loop.StartId, loop.EndId, loop.StartCode, loop.Sort, loop.LineName, loop.SegmentId));
			Assert.Equal(loop.SegmentId, Assert.Single(LoopBLL.GetInstance().InitLinkageSegmentData(end.Id, "cable")).SegmentId);
			var stored = PassageBLL.GetInstance().GetPassageInfoByPoint(end.Id);
			Assert.Equal((passageSegment.Id, "Z-1-Z-2", "2", start.Id), (stored.PassageId, stored.PassageName, stored.LayingMode, stored.StartId));
			Assert.Equal(2, SegmentForConstructDao.Instance().GetEntityBySurveyId(survey).Count);
		}
	}
}
