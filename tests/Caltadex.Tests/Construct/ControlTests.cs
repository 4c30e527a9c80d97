using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using JaltaTor.Construct.FormViews;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using BaiduMapPage = Com.Caltadex.ConstructApp.FormViews.BaiduMapPage;
using GetProjectListPage = Com.Caltadex.ConstructApp.FormViews.GetProjectListPage;
using ProjectListViewModel = Com.Caltadex.ConstructApp.ViewModels.ProjectListViewModel;
using RodDetailPage = Com.Caltadex.ConstructApp.FormViews.RodDetailPage;
using RodDetailViewModel = Com.Caltadex.ConstructApp.ViewModels.RodDetailViewModel;
using RodDetailPageModel = Com.Caltadex.ConstructApp.ViewModels.RodDetailPageModel;
using ZoneDetailsPage = Com.Caltadex.ConstructApp.FormViews.ZoneDetailsPage;
using ZoneTests = Caltadex.Tests.Survey.ZoneTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>施工管控 from the program's start: the lists' download, the zones' maps and details and the upload, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public partial class ControlTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public ControlTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (sender, alert) => alert.SetResult(true));
		}

		public void Dispose()
		{
			Forget();
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		/// <summary>Takes the sample project's zones off the device with their surveys, points and loops: the device's database lives through the test run.</summary>
		internal static void Forget() => SurveyBLL.GetInstance().DeleteZoneInfoAndSurveyInfo(new[] { "CZ1", "CZ2", "CZ1701", "CZ1702" }.ToDictionary(id => id, id => SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(id)?.Id));

		internal static IEnumerable<Element> All(Element root) => new[] { root }.Concat(root.LogicalChildren.SelectMany(All));

		/// <summary>Taps the first button of that text (the last: the project menu's 删除, after the delete row's).</summary>
		internal static void Tap(Element root, string button, bool last = false) => OnMain(() =>
		{
			var buttons = All(root).OfType<Button>().Where(b => b.Text == button);
			((IButtonController)(last ? buttons.Last() : buttons.First())).SendClicked();
			return 0;
		});

		/// <summary>The list's row of the zone, drawn from the list's template (on the main thread).</summary>
		static View Row(ListView view, ProjectListViewModel model, string zone)
		{
			var cell = (ViewCell)view.ItemTemplate.CreateContent();
			cell.BindingContext = model.projectInfoList.SelectMany(p => p).Single(z => z.MainId == zone);
			return cell.View;
		}

		/// <summary>Taps the button of that text on the zone's row (切换状态, 上报).</summary>
		internal static void TapRow(ProjectListConstructPage list, string zone, string button) =>
			OnMain(() => { ((IButtonController)All(Row(list.projectListView, list.viewModel, zone)).OfType<Button>().Single(b => b.Text == button)).SendClicked(); return 0; });

		/// <summary>Each row's zone and the state it shows (of the editing list, or of a check list's view and model).</summary>
		internal static (string, string)[] States(ProjectListConstructPage list) => States(list.projectListView, list.viewModel);

		static (string, string)[] States(ListView view, ProjectListViewModel model) =>
			OnMain(() => model.projectInfoList.SelectMany(p => p).Select(z => (z.MainId, All(Row(view, model, z.MainId)).OfType<Label>().Last().Text)).ToArray());

		/// <summary>Logs the user in, with none of the sample zones on the device, and taps the home tab's 施工管控 (or that module).</summary>
		static void Enter(string user, string password, string module = "施工管控")
		{
			AccountTests.Login(StartAndEnter(), password, user);
			WaitForPage<HomeTablePage>();
			Forget();
			Module(module);
		}

		/// <summary>Taps the home tab's module of that name.</summary>
		static void Module(string module)
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			OnMain(() => { ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == module).BtnCommand.Execute(null); return 0; });
		}

		/// <summary>On the download page that a list's 获取 opened: the 施工获取 tab (or none: the page's own), the sample project checked, 获取; back on the list when it is stored.</summary>
		static void Download<T>(Func<ProjectListViewModel> listViewModel, string project = "示例10kV配网新建工程", string tab = "施工获取") where T : Page
		{
			var page = WaitForPage<GetProjectListPage>();
			var viewModel = OnMain(() => (GetProjectViewModel)page.Content.BindingContext);
			if (tab != null)
				Tap(page, tab);
			AccountTests.WaitFor(() => viewModel.projectInfoList.Any(p => p.UpperProjectName == project));
			Thread.Sleep(500);
			OnMain(() => { viewModel.ChildrenHeader_Toggled(viewModel.projectInfoList.Single(p => p.UpperProjectName == project).UpperProjectId, "GroupClick"); return 0; });
			Tap(page, "获取");
			WaitForPage<T>();
			AccountTests.WaitFor(() => listViewModel().projectInfoList.Count == 1);
		}

		/// <summary>The builder's editing list (menus 3 and 4 his to edit), with the sample project got through its project menu's 获取.</summary>
		internal static ProjectListConstructPage OpenEditingList()
		{
			Enter("shigong", "Caltadex#2031");
			var list = WaitForPage<ProjectListConstructPage>();
			Tap(list, "···");
			Assert.True(OnMain(() => list.viewModel.IsShowProjMenuView));
			Tap(list, "获取");
			Download<ProjectListConstructPage>(() => list.viewModel);
			return list;
		}

		/// <summary>zhangsan's check list (a management-board user's 施工管控), with the sample project got through its 获取.</summary>
		static ProjectListConstructCheckPage OpenCheckList()
		{
			Enter(AccountTests.User, AccountTests.Password);
			var list = WaitForPage<ProjectListConstructCheckPage>();
			Tap(list, "获取");
			Download<ProjectListConstructCheckPage>(() => list.viewModel);
			return list;
		}

		/// <summary>Taps the list's first zone (or the first project's zone of that index): its details.</summary>
		internal static ZoneDetailsPage OpenFirstZone(ProjectListConstructPage list, int zone = 0)
		{
			var project = OnMain(() => list.viewModel.projectInfoList[0]);
			OnMain(() => { list.DataItemTapped(list.projectListView, new ItemTappedEventArgs(project, project[zone], zone)); return 0; });
			return WaitForPage<ZoneDetailsPage>();
		}

		/// <summary>The check list's CZ2 name tapped: its project's zones on the survey map.</summary>
		static BaiduMapSurveyPage OpenSurveyMap(ProjectListConstructCheckPage list)
		{
			OnMain(() =>
			{
				var name = All(Row(list.projectListView, list.viewModel, "CZ2")).OfType<Label>().Single(l => l.Text == "示例线路二标段");
				((TapGestureRecognizer)name.GestureRecognizers.Single()).SendTapped(name);
				return 0;
			});
			var survey = WaitForPage<BaiduMapSurveyPage>();
			AccountTests.WaitFor(() => survey.SurveyMapView.Pins.Count == 2);
			return survey;
		}

		static int Loops(BaiduMapPage map) => map.MapView.Polylines.Count(l => l.BindingContext is LoopDetailForConstruct);

		[Fact]
		public void ACheckListZonesNameShowsItsProjectsZonesOnTheSurveyMapAndAZonesViewOpensItsConstructionMap()
		{
			var survey = OpenSurveyMap(OpenCheckList());
			var pins = OnMain(() => survey.SurveyMapView.Pins.ToList());
			Assert.Equal(new[] { ("CZ1", 30.521, 114.301), ("CZ2", 30.5402, 114.3305) }, pins.Select(p => (((ProjectPointInfo)p.BindingContext).Id, p.Coordinate.Latitude, p.Coordinate.Longitude)));
			Assert.Equal("示例10kV配网新建工程", survey.viewModel.pageModel.TitleName);
			OnMain(() => { pins[1].SendClicked(); return 0; });
			Tap(survey.FindByName<RelativeLayout>("ViewPinLayout"), "查看一处一表");

			var map = WaitForPage<BaiduMapPage>();
			AccountTests.WaitFor(() => map.MapView.Pins.Count(p => p.Info?.Id?.StartsWith("CZ2-R") == true) == 2 && Loops(map) == 1);
			Assert.Equal("示例线路二标段", map.baiduMapViewModel.ProjectName);
		}

		[Fact]
		public void AManagementBoardUsersZonesShowTheirProjectStateInTheListAndOnTheZonesPage()
		{
			var list = OpenCheckList();
			Assert.Equal(new[] { ("CZ1", "施工中"), ("CZ2", "施工中") }, States(list.projectListView, list.viewModel));
			var project = OnMain(() => list.viewModel.projectInfoList[0]);
			OnMain(() => { list.DataItemTapped(list.projectListView, new ItemTappedEventArgs(project, project[0], 0)); return 0; });
			var zone = WaitForPage<ZoneDetailsPage>();
			Assert.Contains("状态：施工中", OnMain(() => All(zone).OfType<Label>().Select(l => l.Text).ToList()));
		}

		[Fact]
		public void TheEditingListsMenuDownloadsAZoneWhoseDetailsOpenItsConstructionMap()
		{
			var list = OpenEditingList();
			var detail = OpenFirstZone(list);
			var shown = OnMain(() => All(detail).OfType<Label>().Select(l => l.Text).ToList());
			Assert.Equal(new[] { "示例线路一标段", "所属项目：示例10kV配网新建工程", "批次：第一批", "年份：2026", "电压等级：10kV", "状态：施工中" }, shown.OrderBy(text => text.StartsWith("状态")));
			Tap(detail, "施工地图");

			var map = WaitForPage<BaiduMapPage>();
			AccountTests.WaitFor(() => map.MapView.Pins.Count(p => p.Info?.Id?.StartsWith("CZ1-R") == true) == 3 && Loops(map) == 2);
			OnMain(() => { map.baiduMapViewModel.FinishCommand.Execute(null); return 0; });
			Assert.Same(detail, WaitForPage<ZoneDetailsPage>());
		}

		[Fact]
		public void AZoneSwitchedToFinishedIsUploadedAndTheServerKeepsItsSurveyForAFreshDownload()
		{
			var list = OpenEditingList();
			Assert.Equal(new[] { ("CZ1", "施工中"), ("CZ2", "施工中") }, States(list));
			TapRow(list, "CZ1", "切换状态");
			Assert.Equal(new[] { ("CZ1", "已完成"), ("CZ2", "施工中") }, States(list));
			Tap(list, "···");
			Tap(list, "上传");

			var submit = WaitForPage<SubProjectListPage>();
			AccountTests.WaitFor(() => ((SubProjectViewModel)submit.Content.BindingContext).ProjectInfoList.Any());
			Assert.Equal(new[] { "示例线路一标段" }, OnMain(() => ((SubProjectViewModel)submit.Content.BindingContext).ProjectInfoList.SelectMany(p => p).Select(z => z.ProjectName)));
			Tap(submit, "提交");
			WaitForPage<ProjectListConstructPage>();
			Assert.Equal(new[] { ("CZ1", "已上报"), ("CZ2", "施工中") }, States(list));
			var store = server.Services.GetRequiredService<Caltadex.Server.Store>();
			var survey = store.List("constructProjects").SelectMany(p => p["zones"].AsArray()).Single(z => (string)z["id"] == "CZ1")["survey"];
			Assert.Equal(("16", "1"), ((string)survey["state"], (string)survey["submitType"]));
			Assert.Contains(survey["object"].AsArray(), row => (string)row["key"] == "NAME" && (string)row["formValue"] == "示例线路一标段");
			Assert.Equal(new[] { "CZ1-R1", "CZ1-R2", "CZ1-R3" }, survey["points"].AsArray().Select(p => (string)p["pointid"]).OrderBy(id => id));
			Assert.Equal(new[] { "CZ1-R2", "CZ1-R3" }, survey["segments"].AsArray().Select(s => (string)s["object"].AsArray().Single(r => (string)r["key"] == "END_ID")["formValue"]).OrderBy(id => id));

			// Off the device (删除 all) and got again: the zone comes back as the server keeps it.
			Tap(list, "删除", true);
			Tap(list, "全选");
			Tap(list, "删除");
			AccountTests.WaitFor(() => list.viewModel.projectInfoList.Count == 0);
			Tap(list, "获取");
			Download<ProjectListConstructPage>(() => list.viewModel);
			Assert.Equal(new[] { ("CZ1", "已上报"), ("CZ2", "施工中") }, States(list));
		}

		[Fact]
		public void ADownloadedConstructionZoneKeepsItsStateAcrossASecondLogin()
		{
			// 我的 → 退出登录 (是), shigong again, 施工管控: the list as the login's forecast left it.
			ProjectListConstructPage Again()
			{
				Tap(BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage)), "退出登录");
				AccountTests.Login(WaitForPage<LoginPage>(), "Caltadex#2031", "shigong");
				WaitForPage<HomeTablePage>();
				Module("施工管控");
				var again = WaitForPage<ProjectListConstructPage>();
				AccountTests.WaitFor(() => again.viewModel.projectInfoList.Count == 1);
				return again;
			}
			var list = OpenEditingList();
			TapRow(list, "CZ1", "切换状态");
			list = Again();
			Assert.Equal(new[] { ("CZ1", "已完成"), ("CZ2", "施工中") }, States(list));
			TapRow(list, "CZ1", "上报");
			AccountTests.WaitFor(() => MaterialTests.Toasted("上报操作完成"));
			Assert.Equal(new[] { ("CZ1", "已上报"), ("CZ2", "施工中") }, States(Again()));
		}

		[Fact]
		public void AZoneTickedAloneInDeleteModeIsTheOneDeleted()
		{
			var list = OpenEditingList();
			Tap(list, "删除", true);
			OnMain(() => { var row = Row(list.projectListView, list.viewModel, "CZ2"); ((TapGestureRecognizer)row.GestureRecognizers.Single()).SendTapped(row); return 0; });
			Assert.Equal(new[] { false, true }, OnMain(() => list.viewModel.projectInfoList.SelectMany(p => p).Select(z => z.IsChecked).ToArray()));
			Tap(list, "删除");
			Assert.Equal(new[] { ("CZ1", "施工中") }, States(list));
		}

		[Fact]
		public void ARodOfAZoneUnderConstructionPassesItsViewButtonToItsMaterials()
		{
			var list = OpenEditingList();
			Tap(OpenFirstZone(list), "施工地图");
			var map = WaitForPage<BaiduMapPage>();
			AccountTests.WaitFor(() => map.MapView.Pins.Any(p => p.Info?.Id == "CZ1-R2"));
			OnMain(() => { map.MapView.Pins.Single(p => p.Info?.Id == "CZ1-R2").SendClicked(); return 0; });
			Tap(map, "查看");

			var rod = WaitForPage<RodDetailPage>();
			AccountTests.WaitFor(() => rod.Content.BindingContext is RodDetailViewModel);
			Assert.Equal(("N2", "杆号", "杆塔类型"), OnMain(() => { var form = ((RodDetailViewModel)rod.Content.BindingContext).pageModel.Rod; return (form.RodCode, form.RodCodeLabel, form.RodTypeLabel); }));
			Thread.Sleep(500);
			Tap(rod, "查看");
			WaitForPage<AddMaterialIndex>();
		}

		/// <summary>A construction team's user, on their zone in stake hand-over (交桩中) of 施工管控 (or of 竣工验收, got on its download page's own tab): its construction map, the user standing in it (logged in already: from the home tab).</summary>
		internal static BaiduMapPage OpenStakeMap(string module = "施工管控", bool loggedIn = false)
		{
			if (loggedIn)
				Module(module);
			else
				Enter("zhouqi", "Caltadex#1701", module);
			var list = WaitForPage<ProjectListConstructCheckPage>();
			Tap(list, "获取");
			Download<ProjectListConstructCheckPage>(() => list.viewModel, "示例二县线路新建工程", module == "施工管控" ? "施工获取" : null);
			var project = OnMain(() => list.viewModel.projectInfoList[0]);
			OnMain(() => { list.DataItemTapped(list.projectListView, new ItemTappedEventArgs(project, project[0], 0)); return 0; });
			Tap(WaitForPage<ZoneDetailsPage>(), "施工地图");
			var map = WaitForPage<BaiduMapPage>();
			// Its view model is built off the main thread after the push; the map is ready once it is bound.
			AccountTests.WaitFor(() => map.IsFinishedLoadData);
			AccountTests.WaitFor(() => map.centerPin != null && map.MapView.Pins.Contains(map.centerPin));
			OnMain(() => { ((LocationService)map.MapView.LocationService).SendLocationUpdated(new LocationUpdatedEventArgs { Coordinate = new Coordinate(30.5, 114.3), Accuracy = 5, Type = LocationMode.BaiduMode }); return 0; });
			AccountTests.WaitFor(() => map.centerPin.Coordinate.Latitude == 30.5);
			return map;
		}

		/// <summary>The form the rod page shows, once it is built.</summary>
		static RodDetailPageModel Form(RodDetailPage rod)
		{
			AccountTests.WaitFor(() => rod.Content.BindingContext is RodDetailViewModel);
			return OnMain(() => ((RodDetailViewModel)rod.Content.BindingContext).pageModel);
		}

		/// <summary>A long press on the map there, and 杆塔 chosen in the add panel.</summary>
		static void LongPressRod(BaiduMapPage map, double latitude)
		{
			OnMain(() => { map.MapView.SendLongClicked(new Coordinate(latitude, 114.3)); return 0; });
			ZoneTests.Pick(map.FindByName<StackLayout>("addPinLayout"), "点位类型", "杆塔");
		}

		/// <summary>勘察 in the add panel: the new rod's page.</summary>
		static RodDetailPage Survey(BaiduMapPage map)
		{
			Tap(map, "勘察");
			return WaitForPage<RodDetailPage>();
		}

		/// <summary>确定 on the rod page (it goes on to the rod's materials), back, and 返回 to the map.</summary>
		static void Save(BaiduMapPage map, RodDetailPage rod)
		{
			Thread.Sleep(500);
			Tap(rod, "确定");
			WaitForPage<AddMaterialIndex>();
			OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).SendBackButtonPressed());
			Tap(WaitForPage<RodDetailPage>(), "返回");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
		}

		/// <summary>Taps the pin and, on the panel it raises, that button.</summary>
		internal static void TapPin(BaiduMapPage map, Func<Pin, bool> pin, string button)
		{
			OnMain(() => { map.MapView.Pins.Single(pin).SendClicked(); return 0; });
			var panel = map.FindByName<View>("editPinLayout");
			AccountTests.WaitFor(() => !panel.AnimationIsRunning("TranslateTo") && panel.TranslationY < 0);
			ZoneTests.Tap(panel, button);
		}

		/// <summary>Taps the rod's pin and, on the panel it raises, 编辑 (or 查看): its page and form.</summary>
		internal static (RodDetailPage, RodDetailPageModel) Reopen(BaiduMapPage map, string id, string button = "编辑")
		{
			TapPin(map, p => p.Info?.Id == id, button);
			var rod = WaitForPage<RodDetailPage>();
			return (rod, Form(rod));
		}

		[Fact]
		public void AStakeRodAddedOnTheMapWithAPhotoIsSavedShownAsAPinAndOpensAgain()
		{
			var map = OpenStakeMap();
			LongPressRod(map, 30.5005);
			var rod = Survey(map);
			var form = Form(rod);
			Assert.Equal(6, OnMain(() => ZoneTests.Picker(rod, "杆塔高度").Items.Count));
			Thread.Sleep(500);
			Tap(rod, "拍照");
			var code = form.Rod.RodCode;
			Save(map, rod);

			var pin = OnMain(() => map.MapView.Pins.Single(p => p.Info?.Type == "rod"));
			Assert.Equal((form.currentPoint.Id, 30.5005, 114.3), (pin.Info.Id, pin.Coordinate.Latitude, pin.Coordinate.Longitude));
			form = Reopen(map, pin.Info.Id).Item2;
			Assert.Equal((code, 1), (form.Rod.RodCode, form.Rod.Attachments["其他图片"].Count(photo => photo.EndsWith(".jpg"))));
		}

		/// <summary>A rod long-pressed on the stake map, surveyed and saved: its pin.</summary>
		static Pin SavedRodPin(BaiduMapPage map)
		{
			LongPressRod(map, 30.5005);
			var rod = Survey(map);
			Form(rod);
			Save(map, rod);
			return OnMain(() => map.MapView.Pins.Single(p => p.Info?.Type == "rod"));
		}

		/// <summary>A stake rod dragged, the map zoomed out and in meanwhile, and the drag panel's 取消: the rod keeps one code label.</summary>
		[Fact]
		public void AStakeRodsDragCancelledAfterAZoomOutAndInLeavesOneCodeLabelOnIt()
		{
			var map = OpenStakeMap();
			var pin = SavedRodPin(map);
			OnMain(() =>
			{
				pin.SendDrag(pin.Coordinate, AnnotationDragState.StartDragging);
				map.MapView.ZoomLevel = 17;
				map.MapView.SendStatusChanged();
				map.MapView.ZoomLevel = 19;
				map.MapView.SendStatusChanged();
				return 0;
			});
			Tap(map, "取消", true);
			Assert.Single(OnMain(() => map.MapView.Texts.Where(t => t.Tag as string == pin.Info.Id).ToList()));
		}

		/// <summary>The survey map left unviewed, 退出登录 and zhouqi's login: a rod on his stake map is dragged without the earlier login's map page.</summary>
		[Fact]
		public void AStakeRodIsDraggedAfterALogoutThatFollowedTheSurveyMap()
		{
			OpenSurveyMap(OpenCheckList());
			OnMain(() => { NavigationUtils.Pop(false); return 0; });
			WaitForPage<ProjectListConstructCheckPage>();
			Tap(BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage)), "退出登录");
			AccountTests.Login(WaitForPage<LoginPage>(), "Caltadex#1701", "zhouqi");
			WaitForPage<HomeTablePage>();
			var map = OpenStakeMap(loggedIn: true);
			var pin = SavedRodPin(map);
			OnMain(() => { pin.SendDrag(pin.Coordinate, AnnotationDragState.StartDragging); return 0; });
			Tap(map, "取消", true);
		}

		[Fact]
		public void AStakeRodHungOnAnotherRodIsSavedAsItselfAndBothReopenWithTheirOwnValues()
		{
			var map = OpenStakeMap();
			LongPressRod(map, 30.5005);
			var rod = Survey(map);
			var first = Form(rod).currentPoint.Id;
			OnMain(() => All(rod).OfType<Entry>().First().Text = "ZQ-01");
			ZoneTests.Pick(rod, "杆塔高度", "12");
			Save(map, rod);

			// The add panel's 连接点 offers the points this long press prepared, and shows the one chosen.
			LongPressRod(map, 30.5008);
			var panel = map.FindByName<StackLayout>("addPinLayout");
			Assert.Contains("ZQ-01", OnMain(() => ZoneTests.Picker(panel, "连接点").Items.ToList()));
			ZoneTests.Pick(panel, "连接点", "ZQ-01");
			Assert.Equal("ZQ-01", ZoneTests.Showing(panel, "连接点"));
			rod = Survey(map);
			var second = Form(rod);
			// One line follows its parent; two loops (回路数 2, both 10kV) offer the double-loop arrangements.
			Assert.Equal((first, "1", "水平排列"), (second.Rod.Parent, ZoneTests.Showing(rod, "回路数"), ZoneTests.Showing(rod, "排列方式")));
			ZoneTests.Pick(rod, "回路数", "2");
			Assert.Equal(new[] { "双回垂直排列", "双回三角排列" }, OnMain(() => ZoneTests.Picker(rod, "排列方式").Items.ToList()));
			OnMain(() => { All(rod).OfType<Entry>().First().Text = "ZQ-02"; All(rod).OfType<Editor>().Single().Text = "跨路"; return 0; });
			Thread.Sleep(500);
			Tap(rod, "拍照");
			Save(map, rod);

			// Each rod from its pin: its own values, its height (the child's taken over from its parent) shown.
			foreach (var (id, code, parent, remarks, photos) in new[] { (first, "ZQ-01", "无", (string)null, 0), (second.currentPoint.Id, "ZQ-02", "ZQ-01", "跨路", 1) })
			{
				var (page, form) = Reopen(map, id);
				Assert.Equal((code, parent, "12", remarks, photos), (form.Rod.RodCode, ZoneTests.Showing(page, "父节点"), ZoneTests.Showing(page, "杆塔高度"), form.Rod.Remarks, form.Rod.Attachments["其他图片"].Count(photo => photo.EndsWith(".jpg"))));
				Tap(page, "返回");
				Assert.Same(map, WaitForPage<BaiduMapPage>());
			}
		}

		/// <summary>A long press there, 连接点 the rod of that code, 勘察, the code typed, 确定: the new rod's form.</summary>
		internal static RodDetailPageModel AddRod(BaiduMapPage map, double latitude, string code, string parent, Action<RodDetailPage> choose = null)
		{
			LongPressRod(map, latitude);
			if (parent != null)
				ZoneTests.Pick(map.FindByName<StackLayout>("addPinLayout"), "连接点", parent);
			var rod = Survey(map);
			var form = Form(rod);
			choose?.Invoke(rod);
			ZoneTests.Type(rod, "杆号", code);
			Save(map, rod);
			return form;
		}

		[Fact]
		public void TheZonesFirstRodKeepsItsIdSoEveryLineIsDrawnWhenTheMapOpensAgain()
		{
			var map = OpenStakeMap();
			AddRod(map, 30.5005, "ZQ-01", null);
			AddRod(map, 30.5008, "ZQ-02", "ZQ-01");
			AddRod(map, 30.5011, "ZQ-03", "ZQ-01");
			AddRod(map, 30.5014, "ZQ-04", "ZQ-03");

			Tap(map, "完成");
			Tap(WaitForPage<ZoneDetailsPage>(), "施工地图");
			Assert.Same(map, WaitForPage<BaiduMapPage>());
			AccountTests.WaitFor(() => Loops(map) == 3);
		}

		[Fact]
		public void AReopenedRodShowsItsArrangementAndKeepsItWhileAChangedLoopCountOffersItsOwn()
		{
			var map = OpenStakeMap();
			AddRod(map, 30.5005, "ZQ-01", null);
			var twoLoops = AddRod(map, 30.5008, "ZQ-02", "ZQ-01", rod => { ZoneTests.Pick(rod, "回路数", "2"); ZoneTests.Pick(rod, "排列方式", "双回三角排列"); }).currentPoint.Id;
			var oneLoop = AddRod(map, 30.5011, "ZQ-03", "ZQ-01", rod => ZoneTests.Pick(rod, "排列方式", "三角排列")).currentPoint.Id;

			// 编辑 on each pin's panel (the form last showed the other count), 确定 with nothing changed: its own arrangement, kept.
			foreach (var (id, loops, arrangement) in new[] { (twoLoops, "2", "双回三角排列"), (oneLoop, "1", "三角排列"), (twoLoops, "2", "双回三角排列") })
			{
				var rod = Reopen(map, id, "编辑").Item1;
				Assert.Equal((loops, arrangement), (ZoneTests.Showing(rod, "回路数"), ZoneTests.Showing(rod, "排列方式")));
				Save(map, rod);
			}
			// 回路数 changed by the user: that count's arrangements, the first taken.
			var page = Reopen(map, twoLoops, "编辑").Item1;
			ZoneTests.Pick(page, "回路数", "1");
			Assert.Equal(new[] { "水平排列", "三角排列" }, OnMain(() => ZoneTests.Picker(page, "排列方式").Items.ToList()));
			Assert.Equal("水平排列", ZoneTests.Showing(page, "排列方式"));
		}

		/// <summary>The map's panels on the screen: those whose top, moved by their TranslationY, stands above their parent's bottom edge, once their slides have ended.</summary>
		static string[] Shown(BaiduMapPage map)
		{
			var panels = new[] { "locationLayout", "addPinLayout", "editPinLayout", "addTransLayout" };
			AccountTests.WaitFor(() => panels.All(name => !map.FindByName<View>(name).AnimationIsRunning("TranslateTo")));
			return OnMain(() => panels.Where(name => { var panel = map.FindByName<View>(name); return panel.Bounds.Y + panel.TranslationY < ((View)panel.Parent).Height; }).ToArray());
		}

		[Fact]
		public void TheMapsPanelsRestBelowItsBottomEdgeAndTheAddPanelRisesOnALongPress()
		{
			var map = OpenStakeMap();
			// The platform's part: the page laid out at the screen's size (the stand-in lays out no page).
			OnMain(() => { map.Layout(new Rectangle(Point.Zero, Xamarin.Forms.Device.Info.ScaledScreenSize)); return 0; });
			OnMain(() => { map.MapView.SendBlankClicked(new Coordinate(30.5, 114.3)); return 0; });
			Assert.Empty(Shown(map));
			LongPressRod(map, 30.5005);
			Assert.Equal(new[] { "addPinLayout" }, Shown(map));
			Save(map, Survey(map));
			// In a zone in stake hand-over a rod's pin raises its panel.
			OnMain(() => { map.MapView.Pins.Single(p => p.Info?.Type == "rod").SendClicked(); return 0; });
			Assert.Equal(new[] { "editPinLayout" }, Shown(map));
		}
	}
}
