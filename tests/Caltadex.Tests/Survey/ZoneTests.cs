using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Caltadex.Tests.App;
using Caltadex.Server;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.ContentViews;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The pages the survey map opens (zone copy, batch loops, aided navigation), after zhangsan's login with Z2 and Z3 downloaded.</summary>
	[Collection("App start")]
	public class ZoneTests : IDisposable
	{
		readonly ProjectTests project = new ProjectTests();
		readonly string source, target;

		public ZoneTests()
		{
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z2", "Z3");
			source = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id;
			target = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z2").Single().Id;
		}

		public void Dispose()
		{
			CloseMap();
			project.Dispose();
		}

		/// <summary>A map left open is left as the user leaves it (going back unbinds its map events).</summary>
		internal static void CloseMap()
		{
			var map = OnMain(() => Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.OfType<BaiduMapPage>().FirstOrDefault());
			if (map != null)
			{
				OnMain(() => { NavigationUtils.PopToPage(map); return 0; });
				WaitFor(() => !Left<BaiduMapPage>());
				OnMain(() => NavigationUtils.Pop(false));
				WaitFor(Left<BaiduMapPage>);
			}
		}

		static void SaveRod(string surveyId, string id, string parent, string segmentId = null)
		{
			var loops = segmentId == null ? new List<LoopDetail>() : new List<LoopDetail> { new LoopDetail { SegmentId = segmentId, Sort = "0", LineVoltage = "1", LineModel = "old" } };
			RodBLL.GetInstance().SavePointAndSegment(new RodDetail { PointInfoId = id, Parent = parent, RodCode = id }, new PointInfo { Id = id, SurveyId = surveyId, Type = "rod", Parent = parent, RecordState = 1, Latitude = 30.5, Longitude = 114.3 }, loops);
		}

		/// <summary>Pushes the page as the map does and waits until it is shown.</summary>
		static T Open<T>(T page) where T : Page
		{
			OnMain(() => NavigationUtils.Push(page));
			return WaitForPage<T>();
		}

		internal static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		/// <summary>The shown picker named so: by the Label just before it (a form's pickers) or by its title (a column of its linked pickers).</summary>
		internal static Picker Picker(Element page, string title) => All(page).OfType<Picker>().Single(p => Named(p, title) && Shown(p));

		static bool Named(Picker picker, string name) => picker.Title == name || LabelBefore(picker) == name;

		/// <summary>The text of the Label just before the view in its layout (null: none).</summary>
		static string LabelBefore(View view) => view.Parent is Layout<View> layout && layout.Children.IndexOf(view) is var i && i > 0 && layout.Children[i - 1] is Label label ? label.Text : null;

		/// <summary>The names before the page's shown form pickers (null: a picker with no Label before it).</summary>
		internal static string[] PickerNames(Page page) => OnMain(() => All(page).OfType<UserDefinedPicker>().Where(Shown).Select(LabelBefore).ToArray());

		/// <summary>Picks the choice shown as that text in the picker with that title, as a tap on it does.</summary>
		internal static void Pick(Element page, string title, string text) => OnMain(() => Picker(page, title).SelectedIndex = Picker(page, title).Items.IndexOf(text));

		/// <summary>The text the picker with that title shows (null: none).</summary>
		internal static string Showing(Element page, string title) => OnMain(() => Picker(page, title) is var picker && picker.SelectedIndex >= 0 ? picker.Items[picker.SelectedIndex] : null);

		internal static bool Left<T>() => !(((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage is T);

		internal static bool Shown(Element element) => !(element is VisualElement view) || view.IsVisible && Shown(view.Parent);

		internal static void Tap(Element page, string text) => OnMain(() => { ((IButtonController)All(page).OfType<Button>().Single(b => b.Text == text && Shown(b))).SendClicked(); return 0; });

		/// <summary>Taps the button and waits for the program's message.</summary>
		internal static void Answers(Element page, string button, string message)
		{
			lock (StartTests.Device.Toasts) StartTests.Device.Toasts.Clear();
			Tap(page, button);
			WaitFor(() => { lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains(message); });
		}

		/// <summary>The zone's row on the 项目勘测 list.</summary>
		static ZoneInfoDetailExt Row(ProjectListPage list, string zoneId) => OnMain(() => list.viewModel.ProjectInfoList.SelectMany(p => p).Single(z => z.MainId == zoneId));

		/// <summary>Taps the zone's row on the 项目勘测 list (opened unless it is shown), which opens its map; gives the map a GPS fix at the zone.</summary>
		internal static BaiduMapPage OpenMap(string zoneId, ProjectListPage list = null)
		{
			list = list ?? Open(BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage)));
			var row = Row(list, zoneId);
			OnMain(() => { list.DataItemTapped(list.projectListView, new ItemTappedEventArgs(null, row, 0)); return 0; });
			var map = WaitForPage<BaiduMapPage>();
			WaitFor(() => map.IsFinishedLoadData);
			OnMain(() => { ((LocationService)map.MapView.LocationService).SendLocationUpdated(new LocationUpdatedEventArgs { Coordinate = new Coordinate(30.5, 114.3), Accuracy = 5, Type = LocationMode.Gps }); return 0; });
			WaitFor(() => map.centerPin.Coordinate.Latitude == 30.5);
			return map;
		}

		/// <summary>Long-presses the map there, picks the point type on the add panel and taps 勘察; gives the detail page it opens.</summary>
		internal static T AddPoint<T>(BaiduMapPage map, double latitude, string type, double longitude = 114.3) where T : Page
		{
			OnMain(() => { map.MapView.SendLongClicked(new Coordinate(latitude, longitude)); return 0; });
			var panel = map.lazyAddPinView.Value;
			OnMain(() => All(panel).OfType<UserDefinedPicker>().First().SelectedItem = type);
			Tap(panel, "勘察");
			return WaitForPage<T>();
		}

		/// <summary>Types the text into the page's entry with that placeholder.</summary>
		internal static void Type(Page page, string placeholder, string text) => OnMain(() => All(page).OfType<Entry>().Single(e => e.Placeholder == placeholder).Text = text);

		[Fact]
		public void ARodAndAFeatureAddedByLongPressesAreSavedWithTheirPhotoAndShownOnTheMapAndInThePointList()
		{
			var map = OpenMap("Z3");
			var rod = AddPoint<RodDetailPage>(map, 30.5005, "rod");
			Type(rod, "杆号", "N1");
			Tap(rod, "拍照");
			WaitFor(() => rod.viewModel.pageModel.Rod.PhotoList.Count == 1);
			Tap(rod, "保存");
			WaitFor(() => Left<RodDetailPage>());
			var feature = AddPoint<FeatureDetailPage>(map, 30.501, "feature");
			Type(feature, "地物名", "河流");
			Tap(feature, "保存");
			WaitFor(() => Left<FeatureDetailPage>());

			var pins = OnMain(() => map.MapView.Pins.Where(p => p.Info?.Type == "rod" || p.Info?.Type == "feature").Select(p => (p.Info.Type, p.Coordinate.Latitude)).ToList());
			Assert.Equal(new[] { ("rod", 30.5005), ("feature", 30.501) }, pins);
			var points = PointBLL.GetInstance().GetPointInfoByReformFlag(source, 0);
			Assert.Single(AttachmentInfoDao.Instance.GetByColumnValue("PointId", points.Single(p => p.Type == "rod").Id));
			var list = PointList(map);
			Assert.Equal(new[] { "N1", "河流" }, OnMain(() => list.viewModel.PageModel.PointListEntity.Select(p => p.PointCode).OrderBy(c => c).ToList()));
		}

		/// <summary>Adds a rod with that code on the zone's map (open), and saves it.</summary>
		internal static void AddRod(BaiduMapPage map, double latitude, string code, double longitude = 114.3)
		{
			var rod = AddPoint<RodDetailPage>(map, latitude, "rod", longitude);
			Type(rod, "杆号", code);
			Tap(rod, "保存");
			WaitFor(Left<RodDetailPage>);
		}

		/// <summary>Taps the row's element (made from the list's template) that the pick finds.</summary>
		static void TapInRow<T>(ListView list, object row, Func<T, bool> pick) where T : View => OnMain(() =>
		{
			var view = ((ViewCell)list.ItemTemplate.CreateContent()).View;
			view.BindingContext = row;
			var target = All(view).OfType<T>().First(pick);
			if (target is Button button)
				((IButtonController)button).SendClicked();
			else
				((TapGestureRecognizer)target.GestureRecognizers[0]).SendTapped(target);
			return 0;
		});

		[Fact]
		public void ARodSavedWithoutItsCodeGetsTheFormsMessageAndStaysOpen()
		{
			var rod = AddPoint<RodDetailPage>(OpenMap("Z3"), 30.5005, "rod");
			Type(rod, "杆号", "");
			Answers(rod, "保存", "杆号不能为空");
			Assert.IsType<RodDetailPage>(CurrentPage());
		}

		[Fact]
		public void TheHomeTaskOfAZoneDeletedOnTheListAnswersDataError()
		{
			var map = OpenMap("Z3");
			OnMain(() => { map.Pop(); return 0; });
			var list = WaitForPage<ProjectListPage>();
			Delete(list, "Z3");
			OnMain(() => NavigationUtils.Pop(false));
			WaitForPage<HomeTablePage>();
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			var tasks = home.FindByName<ListView>("dataList");
			lock (StartTests.Device.Toasts) StartTests.Device.Toasts.Clear();
			OnMain(() => { tasks.NotifyRowTapped(((IList<TaskInfoModels>)tasks.ItemsSource).ToList().FindIndex(t => t.TaskId == "Z3"), null); return 0; });
			WaitFor(() => { lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains("数据错误"); });
		}

		/// <summary>On the 项目勘测 list: 菜单 > 删除, the zone's tick, 删除 and 确定.</summary>
		static void Delete(ProjectListPage list, string zoneId)
		{
			Tap(list, "菜单");
			Tap(list, "删除");
			TapInRow<Grid>(list.projectListView, Row(list, zoneId), g => g.GestureRecognizers.Any());
			Agreeing(() =>
			{
				Tap(list, "删除");
				WaitFor(() => !list.viewModel.ProjectInfoList.SelectMany(p => p).Any(z => z.MainId == zoneId));
			});
		}

		/// <summary>Runs the taps with every alert answered yes.</summary>
		static void Agreeing(Action taps)
		{
			var subscriber = new object();
			MessagingCenter.Subscribe<Page, AlertArguments>(subscriber, "Xamarin.SendAlert", (p, alert) => alert.SetResult(true));
			try
			{
				taps();
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(subscriber, "Xamarin.SendAlert");
			}
		}

		/// <summary>Taps the map's 点位 and waits until it lists the points.</summary>
		internal static PointListPage PointList(BaiduMapPage map)
		{
			Tap(map, "点位");
			var page = WaitForPage<PointListPage>();
			WaitFor(() => page.viewModel.PageModel.PointListEntity.Any());
			return page;
		}

		/// <summary>On 点位: 删除, the tick of the point with that code, 删除所选 and 是; gives the point's row.</summary>
		internal static PointListEntity DeletePoint(PointListPage page, string code)
		{
			var row = OnMain(() => page.viewModel.PageModel.PointListEntity.Single(p => p.PointCode == code));
			Tap(page, "删除");
			TapInRow<Image>(page.FindByName<ListView>("pointList"), row, i => i.IsVisible);
			Agreeing(() =>
			{
				Tap(page, "删除所选");
				WaitFor(() => !page.viewModel.PageModel.PointListEntity.Contains(row));
			});
			return row;
		}

		[Fact]
		public void APointTickedAndDeletedOnThePointListLeavesTheListAndTheMap()
		{
			var map = OpenMap("Z3");
			AddRod(map, 30.5005, "N1");
			AddRod(map, 30.501, "N2");
			var page = PointList(map);
			WaitFor(() => page.viewModel.PageModel.PointListEntity.Count == 2);
			var n2 = DeletePoint(page, "N2");

			Assert.Equal("N1", OnMain(() => page.viewModel.PageModel.PointListEntity.Single().PointCode));
			Assert.DoesNotContain(OnMain(() => map.MapView.Pins.ToList()), p => p.Info?.Id == n2.PointId);
			Assert.Single(PointBLL.GetInstance().GetPointInfoByReformFlag(source, 0));
		}

		/// <summary>Taps 菜单 and the item (提交 or 获取) on the 项目勘测 list, then checks the zone on the list it opens and sends it.</summary>
		static void SendFromMenu(ProjectListPage list, string item, string zoneId)
		{
			Tap(list, "菜单");
			Tap(list, item);
			var page = WaitForPage<GetProjectListPage>();
			var viewModel = OnMain(() => (GetProjectListViewModel)page.Content.BindingContext);
			WaitFor(() => viewModel.projectInfoList.Any());
			ProjectTests.CheckAndSend(viewModel, zoneId);
		}

		/// <summary>Goes back from the zone's map to the 项目勘测 list, marks the zone 勘察完成 on its state button and submits it (菜单 > 提交); gives the list.</summary>
		static ProjectListPage Submit(BaiduMapPage map, string zoneId)
		{
			OnMain(() => { map.Pop(); return 0; });
			var list = WaitForPage<ProjectListPage>();
			var row = Row(list, zoneId);
			TapInRow<Button>(list.projectListView, row, b => b.Text == "勘察中");
			Assert.Equal(("7", "勘察完成"), (row.SurveyStateValue, row.SurveyState));
			SendFromMenu(list, "提交", zoneId);
			return list;
		}

		[Fact]
		public void AZoneMarkedSurveyedOnItsStateButtonIsSubmittedWithItsPointsAndDownloadedAgainWithThem()
		{
			var map = OpenMap("Z3");
			AddRod(map, 30.5005, "N1");
			Submit(map, "Z3");
			var zone = project.server.Services.GetRequiredService<Store>().List("zones").Single(z => (string)z["id"] == "Z3");
			Assert.Equal("7", (string)zone["state"]);
			Assert.Equal("N1", (string)zone["survey"]["points"].AsArray().Single()["object"].AsArray().Single(c => (string)c["Key"] == "ROD_CODE")["FormValue"]);

			// A fresh device: no zone, survey or point is kept.
			var zones = ZoneInfoDao.Instance().GetAll().ToDictionary(z => z.Id, z => SurveyInfoDao.Instance().GetByColumnValue("ZoneId", z.Id).Single().Id);
			ProjectBLL.GetInstance().DeleteZoneInfoAndSurveyInfo(zones);
			PointInfoDao.Instance().DeleteByIds(PointInfoDao.Instance().GetAll().Select(p => p.Id).ToList());
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z3");
			var point = Assert.Single(PointBLL.GetInstance().GetPointInfoByReformFlag(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, 0));
			Assert.Contains(CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id), c => c.Key == "ROD_CODE" && c.FormValue == "N1");
		}

		[Fact]
		public void AZoneTheServerHasDeletedIsListedAsDeletedWhenItIsSubmitted()
		{
			var zone = project.server.Services.GetRequiredService<Store>().List("zones").Single(z => (string)z["id"] == "Z3");
			zone["state"] = "8";
			var list = Open(BeanFactory.Instance().GetBean<ProjectListPage>(typeof(ProjectListPage)));
			SendFromMenu(list, "提交", "Z3");
			WaitForPage<ProjectListPage>();
			Assert.Equal(("8", "已删除"), (Row(list, "Z3").SurveyStateValue, Row(list, "Z3").SurveyState));
			Assert.Null(zone["survey"]);
		}

		/// <summary>From 点位 (返回) and the map, submits the zone Z3; deletes it on the list (菜单 > 删除, its tick, 删除, 确定, 取消), gets it again (菜单 > 获取), puts it back to 勘察中 (unless not surveying: its points then open view-only) and opens its map.</summary>
		internal static BaiduMapPage SubmitDeleteAndGetAgain(PointListPage points, BaiduMapPage map, bool surveying = true)
		{
			Tap(points, "返回");
			WaitForPage<BaiduMapPage>();
			var list = Submit(map, "Z3");
			Delete(list, "Z3");
			Tap(list, "取消");
			SendFromMenu(list, "获取", "Z3");
			if (surveying)
				TapInRow<Button>(list.projectListView, Row(list, "Z3"), b => b.Text == "勘察完成");
			return OpenMap("Z3", list);
		}

		/// <summary>The codes that 点位 lists and the latitudes of the map's rods.</summary>
		static (string, string) Rods(PointListPage points, BaiduMapPage map) => OnMain(() => (
			string.Join(" ", points.viewModel.PageModel.PointListEntity.Select(p => p.PointCode).OrderBy(c => c)),
			string.Join(" ", map.MapView.Pins.Where(p => p.Info?.Type == "rod").Select(p => p.Coordinate.Latitude).OrderBy(l => l).Select(l => l.ToString(CultureInfo.InvariantCulture)))));

		[Fact]
		public void ARodDeletedOnThePointListIsLeftOutOfTheSubmitSoTheNextDownloadHasNotIt()
		{
			var map = OpenMap("Z3");
			AddRod(map, 30.5005, "N1");
			AddRod(map, 30.501, "N2");
			AddRod(map, 30.5015, "N3");
			var points = PointList(map);
			DeletePoint(points, "N3");
			map = SubmitDeleteAndGetAgain(points, map);
			points = PointList(map);
			Assert.Equal(("N1 N2", "30.5005 30.501"), Rods(points, map));

			DeletePoint(points, "N2");
			map = SubmitDeleteAndGetAgain(points, map);
			Assert.Equal(("N1", "30.5005"), Rods(PointList(map), map));
		}

		/// <summary>Opens the map's 菜单 and taps the panel's item with that name, then the first and last rod (south to north).</summary>
		static void RunOnRods(BaiduMapPage map, string item)
		{
			Tap(map, "菜单");
			OnMain(() =>
			{
				var image = All(map.parentView.RightPanel).OfType<RelativeLayout>().Single(r => r.Children.OfType<Label>().Any(l => l.Text == item)).Children.OfType<Image>().Single();
				((TapGestureRecognizer)image.GestureRecognizers[0]).SendTapped(image);
				var rods = map.MapView.Pins.Where(p => p.Info?.Type == "rod").OrderBy(p => p.Coordinate.Latitude).ToList();
				rods.First().SendClicked();
				rods.Last().SendClicked();
				return 0;
			});
		}

		[Fact]
		public void LinearCorrectionPutsTheRodsOnOneLineAndRenumberingGivesThemNewCodes()
		{
			var map = OpenMap("Z3");
			AddRod(map, 30.5005, "N1");
			AddRod(map, 30.501, "N2", 114.3005);
			AddRod(map, 30.5015, "N3");

			RunOnRods(map, "线性矫正");
			// The fit's error is large for three rods: carry on, then close and keep the result.
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (p, alert) => alert.SetResult(true));
			MessagingCenter.Subscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet", (p, sheet) => sheet.SetResult("保存"));
			try
			{
				Tap(map, "确定");
				Tap(map, "关闭");
				WaitFor(() => !map.baiduMapViewModel.mapPageModel.IsCorrectedModel);
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
				MessagingCenter.Unsubscribe<Page, ActionSheetArguments>(this, "Xamarin.ShowActionSheet");
			}
			var points = PointBLL.GetInstance().GetPointInfoByReformFlag(source, 0).OrderBy(p => p.Latitude).ToList();
			Assert.NotEqual(114.3005, points[1].Longitude);
			double cross = (points[1].Longitude - points[0].Longitude) * (points[2].Latitude - points[0].Latitude) - (points[1].Latitude - points[0].Latitude) * (points[2].Longitude - points[0].Longitude);
			Assert.True(Math.Abs(cross) < 1e-12);

			RunOnRods(map, "编号设置");
			var codes = map.lazySetCodesRiseView.Value;
			OnMain(() => { All(codes).OfType<Entry>().Single(e => e.Placeholder == "前缀").Text = "G"; All(codes).OfType<Entry>().Single(e => e.Placeholder == "起始编号").Text = "1"; return 0; });
			Tap(codes, "确定");
			Assert.Equal(new[] { "G1", "G2", "G3" }, points.Select(p => CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", p.Id).Single(c => c.Key == "ROD_CODE").FormValue));
		}

		[Fact]
		public void ChoosingAnEmptyZoneCopiesTheSurveyPointsAndSegmentsIntoIt()
		{
			SaveRod(source, "c1", "0");
			SaveRod(source, "c2", "c1", "cs1");
			var page = BeanFactory.Instance().GetBean<ChooseZonePage>(typeof(ChooseZonePage));
			page.SourceSurveyId = source;
			var viewModel = (ChooseZoneViewModel)Open(page).BindingContext;
			var zone = Assert.Single(viewModel.ProjectList.SelectMany(p => p));
			Assert.Equal(target, zone.SurveyId);

			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (p, alert) => alert.SetResult(true));
			try
			{
				OnMain(() => { viewModel.choiceZoneInfo = zone; viewModel.SubmitCommand.Execute(null); return 0; });
				WaitFor(Left<ChooseZonePage>);
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}

			var copied = PointBLL.GetInstance().GetPointInfoByReformFlag(target, 0);
			Assert.Equal(PointBLL.GetInstance().GetPointInfoByReformFlag(source, 0).Count, copied.Count);
			var child = copied.Single(p => p.Parent != "0" && copied.Any(q => q.Id == p.Parent));
			Assert.DoesNotContain(child.Id, new[] { "c1", "c2" });
			var segment = Assert.Single(LoopBLL.GetInstance().GetSegmentListBySurveyId(target));
			Assert.Contains(LoopBLL.GetInstance().GetCellModelBySegmentIds(new List<string> { segment.Id }), c => c.Key == "END_ID" && c.FormValue == child.Id);
			Assert.Contains(ProjectBLL.GetInstance().GetSurveyDataBySurveyId(target), c => c.Key == "STATE" && c.FormValue == "6");
		}

		[Fact]
		public void TheBatchLoopPageGivesEveryLoopOfTheLineTheStartLoopsLineModel()
		{
			SaveRod(source, "b1", "0");
			SaveRod(source, "b2", "b1", "bs1");
			SaveRod(source, "b3", "b2", "bs2");
			// What the map hands over after its checks: the loops of the picked line and those leaving its start.
			var loops = LoopBLL.GetInstance().GetLoopListByPointIds(LoopBLL.GetInstance().GetSegmentCellByPointIds(new List<string> { "b2", "b3" }));
			var page = BeanFactory.Instance().GetBean<BatchSetLoopsPage>(typeof(BatchSetLoopsPage));
			page.pageModel = new BatchSetLoopsModel { Type = 1, StartPointId = "b1", EndPointId = "b3", LoopDetails = loops.Where(x => x.StartId == "b1").ToList(), AllLoopDetails = loops };
			Open(page);
			var model = MetaDataUtils.GetSurveyMetaDataByType("rodMeta", "XLJH").Last();

			OnMain(() => All(page).OfType<Picker>().Single().SelectedItem = model);
			Tap(page, "确定");
			WaitFor(Left<BatchSetLoopsPage>);

			var stored = LoopBLL.GetInstance().GetCellModelBySegmentIds(new List<string> { "bs1", "bs2" });
			Assert.Equal(new[] { model.Key, model.Key }, stored.Where(c => c.Key == "LINE_MODEL").Select(c => c.FormValue));
			Assert.Equal(new[] { model.ParentValue, model.ParentValue }, stored.Where(c => c.Key == "LINE_TYPE").Select(c => c.FormValue));
		}

		[Fact]
		public void TheNavigationListStoresItsPointsAndShowsTheTickedOnesOnTheMap()
		{
			AidedNavigationBLL.GetInstance().InsertAndUpdateNavigationPoints(new List<NavigationPointInfo> { new NavigationPointInfo { Id = "n1", RelationId = source, Name = "塔一", Latitude = "30°30′10.5″", Longitude = "114°18′0″" } });
			var map = BeanFactory.Instance().GetBean<BaiduMapPage>(typeof(BaiduMapPage));
			map.ZoneInfoParamIn = new ZoneInfoDetail { MainId = "Z3", SurveyId = source, ProjectName = "城西1号台区", SurveyCoordType = "1" };
			OnMain(() => map.baiduMapViewModel = new BaiduMapViewModel());
			var page = BeanFactory.Instance().GetBean<AidedNavigationListPage>(typeof(AidedNavigationListPage));
			page.projectId = source;
			Open(page);

			var row = Assert.Single(page.pageModel.AidedNavigationList);
			Assert.Equal(("塔一", "30", "30", "10.5", "114"), (row.Name, row.LatDegree, row.LatMinute, row.LatSecond, row.LngDegree));
			Tap(page, "添加");
			var added = page.pageModel.AidedNavigationList.Last();
			OnMain(() =>
			{
				(added.Name, added.LatDegree, added.LatMinute, added.LatSecond, added.LngDegree, added.LngMinute, added.LngSecond) = ("塔二", "30", "31", "0", "114", "19", "0");
				var tickRow = All(All(page).OfType<AidedNavigationItem>().Last()).OfType<StackLayout>().First(s => s.GestureRecognizers.Any());
				((TapGestureRecognizer)tickRow.GestureRecognizers[0]).SendTapped(tickRow);
				return 0;
			});
			Tap(page, "确定");
			WaitFor(Left<AidedNavigationListPage>);

			var stored = AidedNavigationBLL.GetInstance().GetAidedNavigationInfoListByRelationId(source);
			Assert.Equal(new[] { "30°30′10.5″", "30°31′0″" }, stored.OrderBy(p => p.Name).Select(p => p.Latitude));
			var pin = Assert.Single(OnMain(() => map.MapView.Pins.Where(p => p.Info?.Type == "navigationpoint").ToList()));
			Assert.Equal(("塔二", "30°31′0″/114°19′0″"), (pin.Info.Name, pin.Info.Memo));
			// A tapped navigation pin becomes the map's current point (NavigationPointClicked).
			Assert.IsAssignableFrom<PointInfo>(pin.Info);
			OnMain(() => { map.baiduMapViewModel.UnbindingMapEvent(); return 0; });
		}
	}

	/// <summary>A saved point opened again: zhangsan may only view it (no 摄录 edit right), the surveyor kancha may edit it.</summary>
	[Collection("App start")]
	public class SurveyorTests : IDisposable
	{
		readonly ProjectTests project = new ProjectTests("kancha", "Caltadex#2029");

		public void Dispose()
		{
			ZoneTests.CloseMap();
			project.Dispose();
		}

		[Fact]
		public void ASurveyorOpensASavedRodAgainFromItsPinChangesItAndSavesIt()
		{
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z3");
			var map = ZoneTests.OpenMap("Z3");
			ZoneTests.AddRod(map, 30.5005, "N1");

			var rod = Reopen<RodDetailPage>(map, 30.5005);
			Assert.Equal("N1", OnMain(() => rod.viewModel.pageModel.Rod.RodCode));
			ZoneTests.Type(rod, "杆号", "N1-改");
			ZoneTests.Tap(rod, "保存");
			WaitFor(ZoneTests.Left<RodDetailPage>);

			var point = PointBLL.GetInstance().GetPointInfoByReformFlag(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, 0).Single();
			Assert.Contains(CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id), c => c.Key == "ROD_CODE" && c.FormValue == "N1-改");
		}

		[Fact]
		public void ASurveyorsChoicesOnARodAndAFeatureAreShownWhenTheyAreOpenedAgainAndDoneLeavesTheMapShowing()
		{
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z3");
			var map = ZoneTests.OpenMap("Z3");
			ZoneTests.AddRod(map, 30.5005, "N1");
			ZoneTests.AddRod(map, 30.501, "N2");
			var rod = ZoneTests.AddPoint<RodDetailPage>(map, 30.5015, "rod");
			ZoneTests.Type(rod, "杆号", "N3");
			var choices = new[] { ("父节点", "N1"), ("杆塔类型", "转角杆"), ("杆塔材质", "钢管杆"), ("杆塔高度", "15m") };
			foreach (var (title, text) in choices)
				ZoneTests.Pick(rod, title, text);
			ZoneTests.Tap(rod, "保存");
			WaitFor(ZoneTests.Left<RodDetailPage>);
			var feature = ZoneTests.AddPoint<FeatureDetailPage>(map, 30.502, "feature");
			Assert.Equal("道路", ZoneTests.Showing(feature, "地物类型"));
			ZoneTests.Pick(feature, "地物类型", "河流");
			ZoneTests.Tap(feature, "保存");
			WaitFor(ZoneTests.Left<FeatureDetailPage>);

			rod = Reopen<RodDetailPage>(map, 30.5015);
			Assert.Equal(choices, choices.Select(c => (c.Item1, ZoneTests.Showing(rod, c.Item1))));
			ZoneTests.Tap(rod, "返回");
			WaitFor(ZoneTests.Left<RodDetailPage>);
			// A feature's pin shows its type on the panel.
			Click(map, 30.502);
			Assert.Contains(OnMain(() => ZoneTests.All(map.lazyEditPinRiseView.Value).OfType<Label>().Select(l => l.Text).ToList()), t => t == "河流");

			Click(map, 30.5005);
			WaitFor(() => map.lazyEditPinRiseView.Value.TranslationY != 0);
			ZoneTests.Tap(map.lazyEditPinRiseView.Value, "完成");
			WaitFor(() => map.lazyEditPinRiseView.Value.TranslationY == 0);
			Assert.Same(map, CurrentPage());
		}

		static void Click(BaiduMapPage map, double latitude) => OnMain(() => { map.MapView.Pins.Single(p => p.Info?.Type != null && p.Coordinate.Latitude == latitude).SendClicked(); return 0; });

		/// <summary>Taps the pin there and 编辑 (or the button named) on its panel; gives the point's page.</summary>
		internal static T Reopen<T>(BaiduMapPage map, double latitude, string button = "编辑") where T : Page
		{
			Click(map, latitude);
			ZoneTests.Tap(map.lazyEditPinRiseView.Value, button);
			return WaitForPage<T>();
		}

		[Fact]
		public void TheFifthRodsConnectionPointOffersTheFourthRodAndShowsTheOneChosen()
		{
			var map = MapWithRods(4);

			OnMain(() => { map.MapView.SendLongClicked(new Coordinate(30.5025, 114.3)); return 0; });
			var panel = map.lazyAddPinView.Value;
			Assert.Contains("N4", OnMain(() => ZoneTests.Picker(panel, "连接点").Items.ToList()));
			Assert.Equal("N4", ZoneTests.Showing(panel, "连接点"));
			ZoneTests.Pick(panel, "连接点", "N2");
			ZoneTests.Tap(panel, "勘察");
			Assert.Equal("N2", ZoneTests.Showing(WaitForPage<RodDetailPage>(), "父节点"));
		}

		[Fact]
		public void ATransformerAddedFromTheMapsAddMenuBetweenTwoRodsIsSavedAndShowsItsRodsWhenOpenedAgain()
		{
			var map = MapWithRods(3);
			ZoneTests.Tap(map, "添加");
			ZoneTests.Tap(map, "添加变压器");
			var panel = map.lazyAddTransView.Value;
			ZoneTests.Answers(panel, "确定", "主杆编号不能为空");
			ZoneTests.Pick(panel, "主杆", "N1");
			ZoneTests.Pick(panel, "副杆", "N2");
			Assert.Matches(@"^档距 [1-9][0-9.]*m$", OnMain(() => ZoneTests.All(panel).OfType<Label>().Single().Text));
			ZoneTests.Tap(panel, "确定");
			ZoneTests.Tap(WaitForPage<TransformerDetailPage>(), "保存");
			WaitFor(ZoneTests.Left<TransformerDetailPage>);

			var latitude = OnMain(() => map.MapView.Pins.Single(p => p.Info?.Type == "transformer").Coordinate.Latitude);
			var transformer = Reopen<TransformerDetailPage>(map, latitude);
			Assert.Equal(("N1", "N2"), (ZoneTests.Showing(transformer, "主杆编号"), ZoneTests.Showing(transformer, "副杆编号")));
		}

		/// <summary>Gets Z3, opens its map and adds that many rods N1, N2, ... from south to north.</summary>
		internal static BaiduMapPage MapWithRods(int count)
		{
			ProjectTests.CheckAndSend(ProjectTests.Open("getProjectPage"), "Z3");
			var map = ZoneTests.OpenMap("Z3");
			foreach (var i in Enumerable.Range(1, count))
				ZoneTests.AddRod(map, 30.5 + i * 0.0005, "N" + i);
			return map;
		}

		/// <summary>Opens Z3's map, adds the rod N1, and opens a new rod N2 hung on it.</summary>
		internal static (BaiduMapPage, RodDetailPage) OpenSecondRod()
		{
			var map = MapWithRods(1);
			var rod = ZoneTests.AddPoint<RodDetailPage>(map, 30.501, "rod");
			ZoneTests.Type(rod, "杆号", "N2");
			ZoneTests.Pick(rod, "父节点", "N1");
			return (map, rod);
		}

		[Fact]
		public void ARodsHeightAndTipNarrowedBySteelTubeShowTheRulesValuesWhichAreStored()
		{
			var (map, rod) = OpenSecondRod();
			ZoneTests.Pick(rod, "杆塔高度", "10m");
			ZoneTests.Pick(rod, "杆塔材质", "钢管杆");
			Assert.Equal(("12m", "190mm"), (ZoneTests.Showing(rod, "杆塔高度"), ZoneTests.Showing(rod, "梢径")));
			ZoneTests.Tap(rod, "保存");
			WaitFor(ZoneTests.Left<RodDetailPage>);
			var cells = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", PointBLL.GetInstance().GetPointInfoByReformFlag(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, 0).Single(p => p.Latitude == 30.501).Id);
			Assert.Equal(new[] { "2", "2" }, new[] { "ROD_HEIGHT", "ROD_TIP_DIAMETER" }.Select(k => cells.Single(c => c.Key == k).FormValue));

			rod = Reopen<RodDetailPage>(map, 30.501);
			Assert.Equal(("12m", "190mm"), (ZoneTests.Showing(rod, "杆塔高度"), ZoneTests.Showing(rod, "梢径")));
		}

		[Fact]
		public void ARodFormOpeningOnSteelTubeOffersOnlyItsHeights()
		{
			var (map, rod) = OpenSecondRod();
			ZoneTests.Pick(rod, "杆塔材质", "钢管杆");
			ZoneTests.Tap(rod, "保存");
			WaitFor(ZoneTests.Left<RodDetailPage>);

			rod = ZoneTests.AddPoint<RodDetailPage>(map, 30.5015, "rod");
			Assert.Equal("钢管杆", ZoneTests.Showing(rod, "杆塔材质"));
			Assert.Equal(new[] { "12m", "15m" }, OnMain(() => ZoneTests.Picker(rod, "杆塔高度").Items.ToList()));
		}
	}
}
