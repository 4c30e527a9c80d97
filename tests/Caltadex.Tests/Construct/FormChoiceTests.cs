using System;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.ConstructApp.ViewModels;
using JaltaTor.Construct.FormViews;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using CableDetailPage = Com.Caltadex.ConstructApp.FormViews.CableDetailPage;
using CornerDetailPage = Com.Caltadex.ConstructApp.FormViews.CornerDetailPage;
using CrossarmDetailPage = Com.Caltadex.ConstructApp.FormViews.CrossarmDetailPage;
using ElectricDetailPage = Com.Caltadex.ConstructApp.FormViews.ElectricDetailPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>zhouqi's choices on the construction map's cable well, corner, crossarm and electric forms, in his zone in stake hand-over under his rod ZQ-01.</summary>
	[Collection("App start")]
	public class FormChoiceTests : IDisposable
	{
		readonly ControlTests control = new ControlTests();

		public void Dispose() => control.Dispose();

		/// <summary>The stake zone's map with the rod ZQ-01 on it.</summary>
		internal static BaiduMapPage Map()
		{
			var map = ControlTests.OpenStakeMap();
			ControlTests.AddRod(map, 30.5005, "ZQ-01", null);
			return map;
		}

		/// <summary>The form, once its view model is built.</summary>
		internal static T Built<T>(T page) where T : Page
		{
			AccountTests.WaitFor(() => ((ContentPage)(Page)page).Content.BindingContext is Com.Caltadex.App.ViewModels.BaseViewModels);
			return page;
		}

		/// <summary>A long press there, 点位类型 and 连接点 chosen in the add panel, 勘察: the new point's form.</summary>
		internal static T Add<T>(BaiduMapPage map, double latitude, string type, string parent) where T : Page
		{
			OnMain(() => { map.MapView.SendLongClicked(new Coordinate(latitude, 114.3)); return 0; });
			var panel = map.FindByName<StackLayout>("addPinLayout");
			ZoneTests.Pick(panel, "点位类型", type);
			ZoneTests.Pick(panel, "连接点", parent);
			ControlTests.Tap(map, "勘察");
			return Built(WaitForPage<T>());
		}

		/// <summary>Picks each choice in turn, as taps do, and types the altitude.</summary>
		internal static void Choose(Page page, (string, string)[] choices, string altitude = "35.5")
		{
			foreach (var (title, text) in choices)
				ZoneTests.Pick(page, title, text);
			ZoneTests.Type(page, "海拔", altitude);
		}

		/// <summary>确定 (past the double-tap guard).</summary>
		internal static void Confirm(Page page)
		{
			Thread.Sleep(500);
			ControlTests.Tap(page, "确定");
		}

		/// <summary>确定, back from the point's materials, and 返回 to the map.</summary>
		internal static void Save<T>(BaiduMapPage map, T page) where T : Page
		{
			Confirm(page);
			WaitForPage<AddMaterialSimpleIndex>();
			OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).SendBackButtonPressed());
			ControlTests.Tap(WaitForPage<T>(), "返回");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
		}

		/// <summary>Taps the pin of the point of that kind and 编辑 on its panel: the choices, altitude and loop rows its form shows.</summary>
		static (T, string[], string, int) Reopen<T>(BaiduMapPage map, string type, (string, string)[] choices) where T : Page
		{
			ControlTests.TapPin(map, p => p.Info?.Type == type, "编辑");
			var page = Built(WaitForPage<T>());
			var shown = choices.Select(c => ZoneTests.Showing(page, c.Item1)).ToArray();
			return OnMain(() => (page, shown, ControlTests.All(page).OfType<Entry>().Single(e => e.Placeholder == "海拔").Text, page.FindByName<LinkageLayoutForConstruct>("linkageLayout").Children.Count));
		}

		internal static readonly (string, string)[] Passage = { ("回路数", "2"), ("敷设方式", "排管"), ("排列方式", "双层"), ("保护方式", "穿管"), ("通道型号", "排管敷设直通井"), ("通道状态", "原有") };

		/// <summary>A crossarm's choices (its altitude 12.5); a box substation's (its 配变总数 2).</summary>
		internal static readonly (string, string)[] Crossarm = { ("父节点", "ZQ-01"), ("横担状态", "原有"), ("是否分支", "是") },
			Box = new[] { ("父节点", "ZQ-01"), ("设备类型", "箱式变电站"), ("设备型号", "YB-12/0.4-400"), ("箱变类型", "双母线"), ("设备状态", "原有"), ("是否分支", "是") }.Concat(Passage).ToArray();

		[Fact]
		public void ACableWellIsSavedWithItsChoicesAndShowsThemWhenOpenedAgain()
		{
			var map = Map();
			var choices = new[] { ("父节点", "ZQ-01"), ("电缆井类型", "转角井"), ("电缆井状态", "原有"), ("是否分支", "是") }.Concat(Passage).ToArray();
			var cable = Add<CableDetailPage>(map, 30.5008, "电缆井", "ZQ-01");
			Choose(cable, choices);
			Save(map, cable);

			var (_, shown, altitude, loops) = Reopen<CableDetailPage>(map, "cable", choices);
			Assert.Equal(choices.Select(c => c.Item2), shown);
			Assert.Equal(("35.5", 2), (altitude, loops));
		}

		[Fact]
		public void ACableWellWhoseLayingModeOffersNoArrangementAnswersThatItMayNotBeEmpty()
		{
			var cable = Add<CableDetailPage>(Map(), 30.5008, "电缆井", "ZQ-01");
			ZoneTests.Pick(cable, "敷设方式", "电缆沟");
			Assert.Null(ZoneTests.Showing(cable, "排列方式"));
			Thread.Sleep(500);
			ZoneTests.Answers(cable, "确定", "排列方式不能为空");
			Assert.IsType<CableDetailPage>(AccountTests.CurrentPage());
		}

		[Fact]
		public void ACornerUnderACableWellIsSavedWithItsChoicesUnderItsFootersLabelAndItsMaterialsButtonIsTheOtherForms()
		{
			var map = Map();
			var cable = Add<CableDetailPage>(map, 30.5008, "电缆井", "ZQ-01");
			var well = OnMain(() => ControlTests.All(cable).OfType<Entry>().Single(e => e.Placeholder == "电缆井编号").Text);
			Save(map, cable);
			var choices = new[] { ("父节点", well), ("是否分支", "是") }.Concat(Passage).ToArray();
			var corner = Add<CornerDetailPage>(map, 30.5011, "电缆转角", well);
			Choose(corner, choices);
			Confirm(corner);
			Assert.Same(map, WaitForPage<BaiduMapPage>());

			var (page, shown, altitude, loops) = Reopen<CornerDetailPage>(map, "corner", choices);
			Assert.Equal(choices.Select(c => c.Item2), shown);
			Assert.Equal(("35.5", 2), (altitude, loops));
			// In stake hand-over 物资 leaves the form for the map, as on the other forms.
			Thread.Sleep(500);
			ControlTests.Tap(page, "物资");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
		}

		[Fact]
		public void ACrossarmIsSavedWithItsChoicesAndShowsThemWhenOpenedAgain()
		{
			var map = Map();
			var choices = Crossarm;
			var crossarm = Add<CrossarmDetailPage>(map, 30.5008, "进户线横担", "ZQ-01");
			Choose(crossarm, choices, "12.5");
			Save(map, crossarm);

			var (_, shown, altitude, _) = Reopen<CrossarmDetailPage>(map, "crossarm", choices);
			Assert.Equal(choices.Select(c => c.Item2), shown);
			Assert.Equal("12.5", altitude);
		}

		[Fact]
		public void ABoxSubstationIsSavedWithItsBoxTypeAndTransformerCountAndShowsThemWhenOpenedAgain()
		{
			var map = Map();
			var choices = Box;
			var electric = Add<ElectricDetailPage>(map, 30.5008, "电气设备", "ZQ-01");
			Choose(electric, choices);
			ZoneTests.Type(electric, "配变总数", "2");
			Save(map, electric);

			var (page, shown, altitude, loops) = Reopen<ElectricDetailPage>(map, "electric", choices);
			Assert.Equal(choices.Select(c => c.Item2), shown);
			Assert.Equal(("35.5", 2, "2"), (altitude, loops, OnMain(() => ControlTests.All(page).OfType<Entry>().Single(e => e.Placeholder == "配变总数").Text)));
		}
	}
}
