using System;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The passage fields of the cable, corner, electric and substation forms, on kancha's zone Z3 with the rod N1.</summary>
	[Collection("App start")]
	public class PassageTests : SurveyorsMap
	{
		public PassageTests()
		{
			ZoneTests.AddRod(map, 30.5005, "N1");
		}

		static readonly (string, string)[] Passage = { ("通道状态", "原有"), ("敷设方式", "排管"), ("排列方式", "双层"), ("保护方式", "不穿管") };

		/// <summary>Adds the point on the map with its code and 父节点 N1, picks the passage's choices (as taps do) and gives the form.</summary>
		T Add<T>(double latitude, string type, string codeField, int choices) where T : Page
		{
			var page = ZoneTests.AddPoint<T>(map, latitude, type);
			ZoneTests.Type(page, codeField, type);
			ZoneTests.Pick(page, "父节点", "N1");
			foreach (var (title, text) in Passage.Take(choices))
				ZoneTests.Pick(page, title, text);
			return page;
		}

		/// <summary>父节点 and the passage's choices that the point's form, opened again from its pin (编辑 or 查看), shows.</summary>
		string[] Reopened<T>(double latitude, string button = "编辑") where T : Page
		{
			var page = SurveyorTests.Reopen<T>(map, latitude, button);
			var shown = Passage.Select(c => ZoneTests.Showing(page, c.Item1)).Prepend(ZoneTests.Showing(page, "父节点")).ToArray();
			ZoneTests.Tap(page, "返回");
			WaitFor(ZoneTests.Left<T>);
			return shown;
		}

		[Fact]
		public void CableCornerElectricAndSubstationAreSavedWithTheirPassageAndShowItWhenOpenedAgainAlsoAfterSubmitAndDownload()
		{
			void Save<T>(double latitude, string type, string codeField) where T : Page
			{
				ZoneTests.Tap(Add<T>(latitude, type, codeField, 4), "保存");
				WaitFor(ZoneTests.Left<T>);
			}
			Save<CableDetailPage>(30.501, "cable", "电缆井编号");
			Save<CornerDetailPage>(30.5015, "corner", "拐点名");
			Save<ElectricDetailPage>(30.502, "electric", "设备编号");
			Save<SubstationDetailPage>(30.5025, "substation", "站房名");
			var expected = Passage.Select(c => c.Item2).Prepend("N1").ToArray();
			void Check()
			{
				Assert.Equal(expected, Reopened<CableDetailPage>(30.501));
				Assert.Equal(expected, Reopened<CornerDetailPage>(30.5015));
				Assert.Equal(expected, Reopened<ElectricDetailPage>(30.502));
				Assert.Equal(expected, Reopened<SubstationDetailPage>(30.5025));
			}
			Check();

			map = ZoneTests.SubmitDeleteAndGetAgain(ZoneTests.PointList(map), map);
			Check();
		}

		[Fact]
		public void CableElectricAndSubstationWhoseParentIsSetToNoneAndBackAreSavedWithTheirPassage()
		{
			void Save<T>(double latitude, string type, string codeField) where T : Page
			{
				var page = ZoneTests.AddPoint<T>(map, latitude, type);
				ZoneTests.Type(page, codeField, type);
				ZoneTests.Pick(page, "父节点", "无");
				ZoneTests.Pick(page, "父节点", "N1");
				foreach (var (title, text) in Passage)
					ZoneTests.Pick(page, title, text);
				ZoneTests.Tap(page, "保存");
				WaitFor(ZoneTests.Left<T>);
			}
			Save<CableDetailPage>(30.501, "cable", "电缆井编号");
			Save<ElectricDetailPage>(30.502, "electric", "设备编号");
			Save<SubstationDetailPage>(30.5025, "substation", "站房名");
			var expected = Passage.Select(c => c.Item2).Prepend("N1").ToArray();
			Assert.Equal(expected, Reopened<CableDetailPage>(30.501));
			Assert.Equal(expected, Reopened<ElectricDetailPage>(30.502));
			Assert.Equal(expected, Reopened<SubstationDetailPage>(30.5025));
		}

		[Fact]
		public void SubstationsKeepTheArrangementAndProtectionEachLayingModeOffersAndANewOneShowsTheProtectionItStores()
		{
			// The first is saved as its form opens, the others on their choices.
			var stations = new[] { (30.501, new[] { "直埋", "单层", "不穿管" }), (30.5015, new[] { "直埋", "双层", "穿管" }), (30.502, new[] { "排管", "双层", "穿管" }), (30.5025, new[] { "电缆沟", "双层", "穿管" }) };
			var titles = Passage.Skip(1).Select(c => c.Item1).ToArray();
			foreach (var (latitude, choices) in stations)
			{
				var page = Add<SubstationDetailPage>(latitude, "substation", "站房名", 0);
				ZoneTests.Type(page, "站房名", latitude.ToString());
				if (latitude == 30.501)
					Assert.Equal(choices, titles.Select(t => ZoneTests.Showing(page, t)));
				foreach (var (title, text) in titles.Zip(choices))
					ZoneTests.Pick(page, title, text);
				ZoneTests.Tap(page, "保存");
				WaitFor(ZoneTests.Left<SubstationDetailPage>);
			}
			void Check()
			{
				foreach (var button in new[] { "编辑", "查看" })
					foreach (var (latitude, choices) in stations)
						Assert.Equal(choices, Reopened<SubstationDetailPage>(latitude, button).Skip(2));
			}
			Check();

			map = ZoneTests.SubmitDeleteAndGetAgain(ZoneTests.PointList(map), map);
			Check();
		}

		[Fact]
		public void ACornerWhoseLayingModeLeavesNoArrangementAnswersThatTheArrangementMayNotBeEmpty()
		{
			// 排管 offers only 双层 on a corner, so the 单层 it started with is gone.
			var corner = Add<CornerDetailPage>(30.501, "corner", "拐点名", 2);
			Assert.Null(ZoneTests.Showing(corner, "排列方式"));
			ZoneTests.Answers(corner, "保存", "排列方式不能为空");
			Assert.IsType<CornerDetailPage>(CurrentPage());
		}
	}
}
