using System;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The rod form's state, loops, arrangement, switch, cable joint and altitude, a corner's loop on its view-only page, and the cable well's and electric device's messages, on kancha's zone Z3.</summary>
	[Collection("App start")]
	public class RodFormTests : IDisposable
	{
		readonly ProjectTests project = new ProjectTests("kancha", "Caltadex#2029");

		public void Dispose()
		{
			ZoneTests.CloseMap();
			project.Dispose();
		}

		static readonly (string, string)[] Choices = { ("杆塔状态", "原有"), ("排列方式", "双回三角排列"), ("柱上开关设备类型", "柱上负荷开关"), ("柱上开关设备状态", "原有"), ("是否电缆搭接", "是") };

		/// <summary>The rows of the form's loops (its 电压等级 pickers).</summary>
		static int Loops(Page page) => OnMain(() => ZoneTests.All(page).OfType<Picker>().Count(p => p.Title == "电压等级"));

		static string[] Arrangements(Page page) => OnMain(() => ZoneTests.Picker(page, "排列方式").Items.ToArray());

		/// <summary>The rod's loop rows and its choices that its form, opened again from its pin, shows.</summary>
		static (string, string)[] Reopened(BaiduMapPage map)
		{
			var rod = SurveyorTests.Reopen<RodDetailPage>(map, 30.501);
			var altitude = OnMain(() => ZoneTests.All(rod).OfType<Entry>().Single(e => e.Placeholder == "海拔").Text);
			var shown = Choices.Select(c => (c.Item1, ZoneTests.Showing(rod, c.Item1))).Prepend(("回路", Loops(rod).ToString())).Append(("海拔", altitude)).ToArray();
			ZoneTests.Tap(rod, "返回");
			WaitFor(ZoneTests.Left<RodDetailPage>);
			return shown;
		}

		[Fact]
		public void AnExistingRodWithASecondLoopKeepsItsArrangementSwitchStateCableJointAndAltitudeWhenOpenedAgainAlsoAfterSubmitAndDownload()
		{
			var (map, rod) = SurveyorTests.OpenSecondRod();
			ZoneTests.Tap(rod, "添加回路");
			Assert.Equal(2, Loops(rod));
			Assert.Equal(new[] { "双回垂直排列", "双回三角排列" }, Arrangements(rod));
			Assert.Equal("双回垂直排列", ZoneTests.Showing(rod, "排列方式"));
			foreach (var (title, text) in Choices)
				ZoneTests.Pick(rod, title, text);
			ZoneTests.Type(rod, "海拔", "35.5");
			ZoneTests.Tap(rod, "保存");
			WaitFor(ZoneTests.Left<RodDetailPage>);

			var expected = Choices.Prepend(("回路", "2")).Append(("海拔", "35.5"));
			Assert.Equal(expected, Reopened(map));
			map = ZoneTests.SubmitDeleteAndGetAgain(ZoneTests.PointList(map), map);
			Assert.Equal(expected, Reopened(map));
		}

		[Fact]
		public void TakingTheAddedLoopAwayLeavesOneRowAndTheOneLoopArrangements()
		{
			var (_, rod) = SurveyorTests.OpenSecondRod();
			ZoneTests.Tap(rod, "添加回路");
			ZoneTests.Tap(rod, "删除回路");
			Assert.Equal(1, Loops(rod));
			Assert.Equal(new[] { "水平排列", "三角排列" }, Arrangements(rod));
			Assert.Equal("水平排列", ZoneTests.Showing(rod, "排列方式"));
		}

		[Fact]
		public void ARodGivenAThirdAndAFourthLoopKeepsTheArrangementOfEachCountAndIsOfferedNoFifth()
		{
			var (map, rod) = SurveyorTests.OpenSecondRod();
			ZoneTests.Tap(rod, "添加回路");
			foreach (var (loops, offered) in new[] { (3, new[] { "三回垂直排列", "三回三角排列" }), (4, new[] { "四回垂直排列", "四回双三角排列" }) })
			{
				ZoneTests.Tap(rod, "添加回路");
				Assert.Equal(offered, Arrangements(rod));
				ZoneTests.Pick(rod, "排列方式", offered[1]);
				ZoneTests.Tap(rod, "保存");
				WaitFor(ZoneTests.Left<RodDetailPage>);
				rod = SurveyorTests.Reopen<RodDetailPage>(map, 30.501);
				Assert.Equal((loops, offered[1]), (Loops(rod), ZoneTests.Showing(rod, "排列方式")));
			}
			Assert.False(OnMain(() => ZoneTests.All(rod).OfType<Button>().Any(b => b.Text == "添加回路" && ZoneTests.Shown(b))));
		}

		[Fact]
		public void ACableWellAndAnElectricDeviceSavedWithoutTheirNumberAreAnsweredWithItsLabel()
		{
			var map = SurveyorTests.MapWithRods(1);
			void SaveWithout<T>(double latitude, string type, string number) where T : Page
			{
				var page = ZoneTests.AddPoint<T>(map, latitude, type);
				ZoneTests.Type(page, number, "");
				ZoneTests.Answers(page, "保存", number + "不能为空");
				ZoneTests.Tap(page, "返回");
				WaitFor(ZoneTests.Left<T>);
			}
			SaveWithout<CableDetailPage>(30.501, "cable", "电缆井编号");
			SaveWithout<ElectricDetailPage>(30.5015, "electric", "设备编号");
		}

		[Fact]
		public void ACornersLineFieldsAreShownOnItsViewOnlyPageAfterSubmitAndDownload()
		{
			var map = SurveyorTests.MapWithRods(1);
			var corner = ZoneTests.AddPoint<CornerDetailPage>(map, 30.501, "corner");
			ZoneTests.Type(corner, "拐点名", "G1");
			ZoneTests.Pick(corner, "父节点", "N1");
			ZoneTests.Pick(corner, "线路状态", "原有");
			ZoneTests.Tap(corner, "保存");
			WaitFor(ZoneTests.Left<CornerDetailPage>);
			map = ZoneTests.SubmitDeleteAndGetAgain(ZoneTests.PointList(map), map, false);

			corner = SurveyorTests.Reopen<CornerDetailPage>(map, 30.501, "查看");
			var line = new[] { "电压等级", "线路类型", "线路型号", "电缆根数", "线路状态" };
			Assert.Equal(new[] { "10kV", "架空线路", "单回", "1", "原有" }, line.Select(t => ZoneTests.Showing(corner, t)));
		}
	}
}
