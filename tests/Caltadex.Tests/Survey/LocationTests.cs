using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;
using static Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The surveyor kancha on his zone Z3's map, with a GPS fix at 30.5, 114.3.</summary>
	public abstract class SurveyorsMap : IDisposable
	{
		readonly ProjectTests project = new ProjectTests("kancha", "Caltadex#2029");
		protected BaiduMapPage map;

		protected SurveyorsMap()
		{
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z3");
			map = OpenMap("Z3");
		}

		public void Dispose()
		{
			CloseMap();
			project.Dispose();
		}
	}

	/// <summary>On kancha's map: points placed through 添加点位's location panel, transformers, 返回, the lists' ticks.</summary>
	[Collection("App start")]
	public class LocationTests : SurveyorsMap
	{

		/// <summary>Taps 添加 unless its menu is still open (an item leaves it open), then the item.</summary>
		void AddMenu(string item)
		{
			if (!OnMain(() => map.FindByName<Grid>("AddView").IsVisible))
				Tap(map, "添加");
			Tap(map, item);
		}

		/// <summary>Taps 添加 and 添加点位; gives the location panel.</summary>
		ContentView LocationPanel()
		{
			AddMenu("添加点位");
			WaitFor(() => map.lazyLocationView.IsValueCreated);
			return map.lazyLocationView.Value;
		}

		static void Choose(ContentView panel, string style, string type, string point)
		{
			Pick(panel, "定位方式", style);
			Pick(panel, "点位类型", type);
			Pick(panel, "连接点", point);
		}

		/// <summary>The survey's rods, south to north: code and place.</summary>
		static List<(string, double, double)> Rods() => PointBLL.GetInstance().GetPointInfoByReformFlag(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, 0)
			.Where(p => p.Type == "rod").OrderBy(p => p.Latitude)
			.Select(p => (CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", p.Id).FirstOrDefault(c => c.Key == "ROD_CODE")?.FormValue, Math.Round(p.Latitude, 7), Math.Round(p.Longitude, 7))).ToList();

		[Fact]
		public void ARodPlacedFromAPointStandsAtTheGpsFixAndIsSurveyed()
		{
			AddRod(map, 30.5005, "K1");
			var panel = LocationPanel();
			Answers(panel, "确定", "请选择定位方式");
			Choose(panel, "依点", "杆塔", "K1");
			Tap(panel, "确定");
			var rod = WaitForPage<RodDetailPage>();
			Assert.Equal("K1", Showing(rod, "父节点"));
			Type(rod, "杆号", "K2");
			Tap(rod, "保存");
			WaitFor(Left<RodDetailPage>);

			Assert.Equal(new[] { ("K2", 30.5, 114.3), ("K1", 30.5005, 114.3) }, Rods());
		}

		[Fact]
		public void ATraverseDividedInThreePlacesTheRodsThatDivideTheSpanToTheChosenPoint()
		{
			AddRod(map, 30.5015, "K1");
			var panel = LocationPanel();
			Choose(panel, "分导线点", "杆塔", "K1");
			var parts = OnMain(() => panel.FindByName<Entry>("entryDFS"));
			OnMain(() => parts.Text = "0");
			Answers(panel, "确定", "等分数范围在1-100");
			OnMain(() => parts.Text = "3");
			Tap(panel, "确定");
			var rod = WaitForPage<RodDetailPage>();
			Type(rod, "杆号", "F1");
			Tap(rod, "保存");
			WaitFor(() => Rods().Count == 4);
			WaitFor(() => map.MapView.Pins.Count(p => p.Info?.Type == "rod") == 4);

			Assert.Equal(new[] { 30.5, 30.5005, 30.501, 30.5015 }, Rods().Select(r => r.Item2));
		}

		/// <summary>The location panel opened with the stand-in device turned to the heading (its data folder's file), 立碑 chosen, a 地物 placed 50 m along it and saved.</summary>
		void PlaceFeatureAlong(int heading, string name)
		{
			File.WriteAllText(Path.Combine(Android.App.Application.DataFolder, "heading"), heading.ToString());
			var panel = LocationPanel();
			Pick(panel, "定位方式", "立碑");
			Pick(panel, "点位类型", "地物");
			WaitFor(() => All(panel).OfType<Label>().Any(l => l.Text == $"偏转角 {heading}°" && l.IsVisible));
			OnMain(() => panel.FindByName<Entry>("entryDJ").Text = "50");
			Tap(panel, "确定");
			var feature = WaitForPage<FeatureDetailPage>();
			Type(feature, "地物名", name);
			Tap(feature, "保存");
			WaitFor(Left<FeatureDetailPage>);
		}

		[Fact]
		public void AFeaturePlacedAsAMonumentStandsTheSpanAwayAlongTheCompassHeading()
		{
			// The head's orientation sensor (its [assembly: Dependency]) on the stand-in device; the panel opened again with 立碑 chosen reads the new heading.
			DependencyService.Register<IOrientationSensor, OrientationSensorForAndroid>();
			Android.App.Application.DataFolder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "caltadex-compass-" + Path.GetRandomFileName())).FullName;
			AddRod(map, 30.5005, "K1");
			PlaceFeatureAlong(60, "界碑1");
			PlaceFeatureAlong(200, "界碑2");

			var placed = PointBLL.GetInstance().GetPointInfoByReformFlag(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, 0).Where(p => p.Type == "feature").OrderByDescending(p => p.Latitude);
			var expected = new[] { 60, 200 }.Select(heading => CoordinateUtils.GetDesLatLng(new Coordinate(30.5, 114.3), heading, 50));
			Assert.Equal(expected.Select(c => (c.Latitude, c.Longitude)), placed.Select(p => (p.Latitude, p.Longitude)));
		}

		/// <summary>添加 > 添加变压器 on the map, its main and side rod, 确定, and 保存 on the transformer's page.</summary>
		void AddTransformer(string main, string side)
		{
			AddMenu("添加变压器");
			var panel = map.lazyAddTransView.Value;
			Pick(panel, "主杆", main);
			Pick(panel, "副杆", side);
			Tap(panel, "确定");
			Tap(WaitForPage<TransformerDetailPage>(), "保存");
			WaitFor(Left<TransformerDetailPage>);
		}

		int Transformers() => OnMain(() => map.MapView.Pins.Count(p => p.Info?.Type == "transformer"));

		[Fact]
		public void TransformersAreDrawnAgainWhenTheMapIsLeftByItsBackButtonAndOpenedAgainAndAfterTheZoneIsGotAgain()
		{
			foreach (var i in Enumerable.Range(1, 4))
				AddRod(map, 30.5 + i * 0.0005, "K" + i);
			AddTransformer("K1", "K2");
			AddTransformer("K3", "K4");

			Tap(map, "返回");
			map = OpenMap("Z3", WaitForPage<ProjectListPage>());
			Assert.Equal(2, Transformers());
			map = SubmitDeleteAndGetAgain(PointList(map), map);
			Assert.Equal(2, Transformers());
		}

		[Fact]
		public void ATransformerWhoseSideRodIsDeletedIsDrawnBesideItsMainRodWhenTheMapIsOpenedAgain()
		{
			AddRod(map, 30.5005, "K1");
			AddRod(map, 30.501, "K2");
			AddTransformer("K1", "K2");
			var points = PointList(map);
			DeletePoint(points, "K2");
			Tap(points, "返回");
			WaitForPage<BaiduMapPage>();

			Tap(map, "返回");
			map = OpenMap("Z3", WaitForPage<ProjectListPage>());
			var transformer = Assert.Single(OnMain(() => map.MapView.Pins.Where(p => p.Info?.Type == "transformer").ToList()));
			Assert.Equal(30.50053, Math.Round(transformer.Coordinate.Latitude, 7));
		}

		[Fact]
		public void ARodCarryingATransformerIsNotOfferedForAnotherAndTheTransformerOpenedAgainListsEachRodOnce()
		{
			foreach (var i in Enumerable.Range(1, 3))
				AddRod(map, 30.5 + i * 0.0005, "K" + i);
			AddTransformer("K1", "K2");
			AddMenu("添加变压器");
			Assert.Equal(new[] { "K3" }, OnMain(() => Picker(map.lazyAddTransView.Value, "主杆").Items.ToList()));
			Tap(map.lazyAddTransView.Value, "取消");

			var latitude = OnMain(() => map.MapView.Pins.Single(p => p.Info?.Type == "transformer").Coordinate.Latitude);
			var transformer = SurveyorTests.Reopen<TransformerDetailPage>(map, latitude);
			Assert.Equal(new[] { "K1", "K2", "K3" }, OnMain(() => Picker(transformer, "主杆编号").Items.ToList()));
		}

		/// <summary>A row made from the list's template, as it is shown: its tick's picture, before and after a tap on the tick.</summary>
		static (string, string) TickTapped(DataTemplate template, object row) => OnMain(() =>
		{
			var view = ((ViewCell)template.CreateContent()).View;
			view.BindingContext = row;
			string tick() => ((FileImageSource)All(view).OfType<Image>().First().Source).File;
			var before = tick();
			var target = All(view).OfType<View>().First(v => v.GestureRecognizers.Any());
			((TapGestureRecognizer)target.GestureRecognizers[0]).SendTapped(target);
			return (before, tick());
		});

		[Fact]
		public void ThePointListAndTheProjectListsShowWhichRowsAreTicked()
		{
			AddRod(map, 30.5005, "K1");
			var points = PointList(map);
			Tap(points, "删除");
			var point = OnMain(() => points.viewModel.PageModel.PointListEntity.Single());
			Assert.Equal(("unchecked.png", "checked.png"), TickTapped(points.FindByName<ListView>("pointList").ItemTemplate, point));
			Tap(points, "返回");
			WaitForPage<BaiduMapPage>();

			Tap(map, "返回");
			var list = WaitForPage<ProjectListPage>();
			Tap(list, "菜单");
			Tap(list, "删除");
			var project = OnMain(() => list.viewModel.ProjectInfoList.Single());
			Assert.Equal(("unchecked.png", "checked.png"), TickTapped(list.projectListView.ItemTemplate, project.Single()));
			Assert.Equal(("checked.png", "unchecked.png"), TickTapped(list.projectListView.GroupHeaderTemplate, project));
			Tap(list, "取消");

			var submit = ProjectTests.Open("submitProjectPage");
			var page = WaitForPage<GetProjectListPage>();
			project = OnMain(() => submit.projectInfoList.Single());
			var rows = OnMain(() => page.FindByName<ListView>("lv_Project"));
			Assert.Equal(("unchecked.png", "checked.png"), TickTapped(rows.ItemTemplate, project.Single()));
			Assert.Equal(("checked.png", "unchecked.png"), TickTapped(rows.GroupHeaderTemplate, project));
		}
	}
}
