using System;
using System.Linq;
using Com.Caltadex.App.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The fields of kancha's cable, electric, house, feature and transformer forms (state, 海拔, device, house, river, capacity), on his zone Z3 with the rods N1 and N2.</summary>
	[Collection("App start")]
	public class PointFormTests : IDisposable
	{
		readonly ProjectTests project = new ProjectTests("kancha", "Caltadex#2029");
		BaiduMapPage map = SurveyorTests.MapWithRods(2);

		public void Dispose()
		{
			ZoneTests.CloseMap();
			project.Dispose();
		}

		/// <summary>A form's entries (placeholder, text typed) and pickers (title, choice picked).</summary>
		class Fields
		{
			internal (string, string)[] Typed = { }, Picked = { };

			internal string[] Values => Picked.Concat(Typed).Select(f => f.Item2).ToArray();

			/// <summary>What the page's entries and pickers show.</summary>
			internal string[] Shown(Page page) => Picked.Select(f => ZoneTests.Showing(page, f.Item1))
				.Concat(Typed.Select(f => OnMain(() => ZoneTests.All(page).OfType<Entry>().Single(e => e.Placeholder == f.Item1 && e.IsVisible).Text))).ToArray();

			/// <summary>Picks and types the fields on the page (a choice may show an entry), taps 保存 and waits until it is left.</summary>
			internal void Save<T>(T page) where T : Page
			{
				foreach (var (title, text) in Picked)
					ZoneTests.Pick(page, title, text);
				foreach (var (placeholder, text) in Typed)
					ZoneTests.Type(page, placeholder, text);
				ZoneTests.Tap(page, "保存");
				WaitFor(ZoneTests.Left<T>);
			}
		}

		/// <summary>Taps 添加 > 添加变压器, puts it on N1 and N2 and gives its form.</summary>
		TransformerDetailPage AddTransformer()
		{
			ZoneTests.Tap(map, "添加");
			ZoneTests.Tap(map, "添加变压器");
			var panel = map.lazyAddTransView.Value;
			ZoneTests.Pick(panel, "主杆", "N1");
			ZoneTests.Pick(panel, "副杆", "N2");
			ZoneTests.Tap(panel, "确定");
			return WaitForPage<TransformerDetailPage>();
		}

		/// <summary>What the point's form, opened again from its pin, shows of the fields.</summary>
		string[] Reopened<T>(double latitude, Fields fields) where T : Page
		{
			var page = SurveyorTests.Reopen<T>(map, latitude);
			var shown = fields.Shown(page);
			ZoneTests.Tap(page, "返回");
			WaitFor(ZoneTests.Left<T>);
			return shown;
		}

		[Fact]
		public void StateDeviceHouseRiverAndCapacityAreSavedAndShownWhenOpenedAgainAlsoAfterSubmitAndDownload()
		{
			var cable = new Fields { Typed = new[] { ("电缆井编号", "C1"), ("海拔", "12.5") }, Picked = new[] { ("电缆井状态", "原有") } };
			var electric = new Fields { Typed = new[] { ("设备编号", "D1") }, Picked = new[] { ("电气设备状态", "原有"), ("电气设备类型", "分支箱"), ("电气设备型号", "DFW-12") } };
			var house = new Fields { Typed = new[] { ("户主名称", "H1"), ("下户线长", "30"), ("户数", "3") }, Picked = new[] { ("用户类型", "户表"), ("用户状态", "原有") } };
			var river = new Fields { Typed = new[] { ("地物名", "R1"), ("河宽", "12") }, Picked = new[] { ("地物类型", "河流") } };
			var transformer = new Fields { Typed = new[] { ("容量", "400") }, Picked = new[] { ("变压器状态", "原有"), ("安装方式", "落地安装") } };
			cable.Save(ZoneTests.AddPoint<CableDetailPage>(map, 30.5015, "cable"));
			electric.Save(ZoneTests.AddPoint<ElectricDetailPage>(map, 30.502, "electric"));
			house.Save(ZoneTests.AddPoint<HouseDetailPage>(map, 30.5025, "house"));
			river.Save(ZoneTests.AddPoint<FeatureDetailPage>(map, 30.503, "feature"));
			transformer.Save(AddTransformer());

			void Check()
			{
				Assert.Equal(cable.Values, Reopened<CableDetailPage>(30.5015, cable));
				Assert.Equal(electric.Values, Reopened<ElectricDetailPage>(30.502, electric));
				Assert.Equal(house.Values, Reopened<HouseDetailPage>(30.5025, house));
				Assert.Equal(river.Values, Reopened<FeatureDetailPage>(30.503, river));
				var latitude = OnMain(() => map.MapView.Pins.Single(p => p.Info?.Type == "transformer").Coordinate.Latitude);
				Assert.Equal(transformer.Values, Reopened<TransformerDetailPage>(latitude, transformer));
			}
			Check();

			map = ZoneTests.SubmitDeleteAndGetAgain(ZoneTests.PointList(map), map);
			Check();
		}

		[Fact]
		public void ATransformerCapacityThatIsNotAWholeNumberAnswersItsLabelAndAPositiveInteger()
		{
			var transformer = AddTransformer();
			ZoneTests.Type(transformer, "容量", "1.5");
			ZoneTests.Answers(transformer, "保存", "容量请输入正整数");
			Assert.IsType<TransformerDetailPage>(CurrentPage());
		}
	}
}
