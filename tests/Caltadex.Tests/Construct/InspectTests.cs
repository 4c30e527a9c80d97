using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>
	/// The backend stand-in on a free loopback port, and the device, whose questions are answered yes (their messages kept).
	/// Seeded users: xunjian (county unit U3; rights 6, 8 and 13, all to edit) and fanghuan (U3; 8 and 13 to view only).
	/// </summary>
	public abstract class InspectionFixture : IDisposable
	{
		protected readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();

		protected InspectionFixture()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
		}

		public void Dispose()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		/// <summary>Logs the user in, on a device that holds none of their inspections or lines from an earlier test.</summary>
		protected static void Enter(string user = "xunjian")
		{
			Login(StartAndEnter(), Password, user);
			WaitForPage<HomeTablePage>();
			Com.Caltadex.App.DAL.InspectionInfoDao.Instance().DeleteByIds(Com.Caltadex.App.DAL.InspectionInfoDao.Instance().GetAll().Select(i => i.Id));
			Com.Caltadex.App.DAL.DeviceInformationInfoDao.Instance().DeleteByIds(Com.Caltadex.App.DAL.DeviceInformationInfoDao.Instance().GetAll().Select(i => i.Id));
			Com.Caltadex.App.DAL.HiddenDangerRecordInfoDao.Instance().DeleteByIds(Com.Caltadex.App.DAL.HiddenDangerRecordInfoDao.Instance().GetAll().Select(i => i.Id));
		}

		protected JsonArray Stored(string list) => server.Services.GetRequiredService<Caltadex.Server.Store>().List(list);

		/// <summary>The files uploaded (the store also holds the pictures it is seeded with, which no user uploaded).</summary>
		protected List<JsonNode> Uploads() => Stored("attaches").Where(a => a["userId"] != null).ToList();

		/// <summary>A tap on the screen (a tap within 500 ms of the last is taken for a double tap).</summary>
		protected static void Tap(Action tap)
		{
			Thread.Sleep(600);
			OnMain(() => { tap(); return 0; });
		}

		/// <summary>Taps the home tab's module of that name and waits for its page.</summary>
		protected static T Module<T>(string name) where T : Page
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			Tap(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == name).BtnCommand.Execute(null));
			return WaitForPage<T>();
		}

		protected static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		protected static void TapRow(Page page, int row) => Tap(() => ((ListView)page.FindByName("dataList")).NotifyRowTapped(row, null));

		/// <summary>Whether a tap reaches the element: on the device a disabled layout takes the touches of all within it.</summary>
		protected static bool Reached(Element element) => element == null || (!(element is VisualElement view) || view.IsEnabled) && Reached(element.Parent);

		/// <summary>Taps the button of that text, if the tap reaches it.</summary>
		protected static void TapButton(Element root, string text) => Tap(() =>
		{
			var button = All(root).OfType<Button>().Single(b => b.Text == text);
			if (Reached(button)) ((IButtonController)button).SendClicked();
		});

		protected bool Alerted(string message)
		{
			lock (alerts) return alerts.Contains(message);
		}

		protected static bool Toasted(string text)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text);
		}

		/// <summary>A photo in the attachment folder, where the camera row keeps the photos it takes.</summary>
		protected static string Photo()
		{
			string path = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), Path.GetRandomFileName() + ".jpg");
			File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
			return path;
		}

		/// <summary>Places a hidden danger's record on the map through its 定位, then saves it and waits for the line's list.</summary>
		protected static void LocateAndSave(Page record)
		{
			TapButton(record, "定位");
			var map = WaitForPage<BaiduMapAuxiliaryPage>();
			WaitFor(() => map.viewModel != null);
			Tap(() => map.SurveyMapView.SendBlankClicked(new Coordinate(30.61, 114.32)));
			TapButton(map, "确定");
			WaitForPage<HiddenDangerRecordPage>();
			TapButton(record, "保存");
			WaitForPage<HiddenDangerListPage>();
		}
	}

	/// <summary>Patrol inspections (安全管理 > 巡视检查): the work orders of U3 are GD20260306002 and GD20260305001 (workers 郑一, 王二).</summary>
	[Collection("App start")]
	public class InspectTests : InspectionFixture
	{
		/// <summary>From the safety home: the inspection records, and a new inspection.</summary>
		static InspectionManagerPage NewInspection()
		{
			var security = Module<SecurityHomePage>("安全管理");
			Tap(() => ((SecurityHomePageViewModel)security.BindingContext).InspectionCommand.Execute(null));
			var records = WaitForPage<InspectionRecordListPage>();
			Tap(() => records.viewModel.AddCommand.Execute(null));
			return WaitForPage<InspectionManagerPage>();
		}

		/// <summary>Picks the work order GD20260305001 for the inspection.</summary>
		static void ChooseOrder(InspectionManagerPage inspection)
		{
			Tap(() => inspection.viewModel.WorkOrderCommand.Execute(null));
			var orders = WaitForPage<ChoiceOrderListPage>();
			WaitFor(() => orders.viewModel?.pageModel.details.Count == 2);
			Assert.Equal(new[] { "GD20260306002", "GD20260305001" }, OnMain(() => orders.viewModel.pageModel.details.Select(o => o.DayCode).ToList()));
			TapRow(orders, 1);
			Tap(() => orders.viewModel.ConfirmCommand.Execute(null));
			WaitForPage<InspectionManagerPage>();
			OnMain(() => { inspection.viewModel.detail.InspectionDate = "2026-03-05"; inspection.viewModel.pageModel.InspectionMode = "现场巡查"; return 0; });
		}

		/// <summary>Fills the violation's page with a violation that is not typical, with the photos given, and saves it.</summary>
		static void SaveViolation(ViolationManagerPage violation, params string[] photos)
		{
			var model = violation.viewModel.pageModel;
			Tap(() =>
			{
				model.IsTypicalViolation = "否";
				(violation.viewModel.detail.ViolationClause, violation.viewModel.detail.ViolationDesc) = ("现场材料堆放杂乱", "导线盘堆放在道路上");
				(model.ViolationReason, model.ViolationNature, model.ViolationType, model.ViolationLevel, model.ViolationPerson) = ("不知", "管理违章", "一般违章", "班组级", "郑一");
				model.PhotoList = photos.ToList();
				violation.viewModel.SaveCommand.Execute(null);
			});
		}

		[Fact]
		public void AnInspectionOfAWorkOrderWithATypicalViolationIsUploadedWithItsPhoto()
		{
			Enter();
			var inspection = NewInspection();
			ChooseOrder(inspection);
			var detail = inspection.viewModel.detail;
			Assert.Equal(("GD20260305001", "示例二县10kV示例一线改造工程", "2026-03-05", "国网示例二县供电公司"), (detail.DayCode, detail.ProId, detail.StartDate, detail.ViolationUnit));
			Assert.Equal(("钱巡", "示例二县公司"), (detail.Inspectionors, detail.InspectionUnit));

			// A typical violation: its clause is one of the typical clauses, found by its type.
			Tap(() => inspection.viewModel.AddCommand.Execute(null));
			var violation = WaitForPage<ViolationManagerPage>();
			var model = violation.viewModel.pageModel;
			Assert.Equal(new[] { "郑一", "王二" }, model.ViolationPersonSource.Select(p => p.Key));
			Tap(() => model.IsTypicalViolation = "是");
			Tap(() => violation.viewModel.ViolationCommand.Execute(null));
			var clauses = WaitForPage<ChoiceViolationListPage>();
			WaitFor(() => clauses.viewModel?.pageModel.details.Count == 8);
			Tap(() => clauses.viewModel.ChangeViolationType("严重违章"));
			Assert.Equal(new[] { "3", "4", "5" }, OnMain(() => clauses.viewModel.pageModel.details.Select(c => c.Id).ToList()));
			TapRow(clauses, 0);
			Tap(() => clauses.viewModel.ConfirmCommand.Execute(null));
			WaitForPage<ViolationManagerPage>();
			Assert.Equal(("高处作业未正确使用安全带", "3"), (violation.viewModel.detail.ViolationClause, violation.viewModel.detail.ViolationNo));

			string photo = Photo();
			Tap(() =>
			{
				violation.viewModel.detail.ViolationDesc = "登杆作业未系安全带";
				(model.ViolationReason, model.ViolationNature, model.ViolationType, model.ViolationLevel, model.ViolationPerson) = ("不为", "行为违章", "严重违章", "班组级", "王二");
				model.PhotoList = new List<string> { photo };
				violation.viewModel.SaveCommand.Execute(null);
			});
			WaitForPage<InspectionManagerPage>();
			Assert.Equal("高处作业未正确使用安全带", Assert.Single(OnMain(() => inspection.viewModel.pageModel.details.ToList())).ViolationClause);

			// The upload: the inspection with its violation, then the violation's photo; the record is then 已上传.
			Tap(() => inspection.viewModel.UpdateCommand.Execute(null));
			var records = WaitForPage<InspectionRecordListPage>();
			WaitFor(() => Uploads().Count == 1);
			var uploaded = Assert.Single(Stored("inspections"));
			Assert.Equal(("GD20260305001", "现场巡查", "钱巡", "2026-03-05"), ((string)uploaded["DayCode"], (string)uploaded["InspectionMode"], (string)uploaded["Inspectors"], (string)uploaded["InspectionDate"]));
			var sent = Assert.Single(uploaded["violations"].AsArray());
			Assert.Equal(("3:高处作业未正确使用安全带", "王二"), ((string)sent["ViolationClause"], (string)sent["ViolationStaff"]));
			Assert.Equal((string)Assert.Single(sent["dangerImages"].AsArray())["fileId"], (string)Uploads()[0]["id"]);
			WaitFor(() => records.viewModel?.pageModel.details.FirstOrDefault()?.State == "已上传");
			Assert.Equal("1", OnMain(() => records.viewModel.pageModel.details[0].ViolationNum));
		}

		/// <summary>Taps 添加违章 and fills the page through its controls: not typical, the clause typed, the pickers' choices, a photo taken; then 保存.</summary>
		static void AddViolation(InspectionManagerPage inspection, string clause, int person)
		{
			TapButton(inspection, "添加违章");
			var violation = WaitForPage<ViolationManagerPage>();
			var controls = OnMain(() => All(violation).ToList());
			Tap(() =>
			{
				foreach (var (picker, index) in controls.OfType<UserDefinedPicker>().Zip(new[] { 1, 2, 0, 2, person, 3 }))
					picker.SelectedIndex = index;
				controls.OfType<Entry>().First().Text = clause;
				controls.OfType<Editor>().Single().Text = "现场检查发现";
			});
			Tap(() => ((IButtonController)controls.OfType<Button>().Single(b => b.Text == "拍照")).SendClicked());
			WaitFor(() => violation.viewModel.pageModel.PhotoList.Count == 1);
			Tap(() => ((IButtonController)controls.OfType<Button>().Single(b => b.Text == "保存")).SendClicked());
			WaitForPage<InspectionManagerPage>();
		}

		[Fact]
		public void EachViolationAddedThroughItsPageIsKeptAndUploadedWithItsPhoto()
		{
			Enter();
			var inspection = NewInspection();
			ChooseOrder(inspection);
			AddViolation(inspection, "现场材料堆放杂乱", 0);
			AddViolation(inspection, "未设置安全围栏", 1);
			Assert.Equal(new[] { "未设置安全围栏", "现场材料堆放杂乱" }, OnMain(() => inspection.viewModel.pageModel.details.Select(v => v.ViolationClause).OrderBy(c => c).ToList()));

			Tap(() => inspection.viewModel.UpdateCommand.Execute(null));
			WaitFor(() => Uploads().Count == 2);
			var sent = Assert.Single(Stored("inspections"))["violations"].AsArray();
			Assert.Equal(new[] { "未设置安全围栏 王二 1", "现场材料堆放杂乱 郑一 1" }, sent.Select(v => $"{(string)v["ViolationClause"]} {(string)v["ViolationStaff"]} {v["dangerImages"].AsArray().Count}").OrderBy(v => v));
		}

		[Fact]
		public void EachVisitOfTheClauseListShowsNoFilterAndAllClausesAndAChosenTypeFiltersThem()
		{
			Enter();
			var inspection = NewInspection();
			ChooseOrder(inspection);
			TapButton(inspection, "添加违章");
			var violation = WaitForPage<ViolationManagerPage>();
			Tap(() => All(violation).OfType<UserDefinedPicker>().First().SelectedIndex = 0);
			for (int visit = 0; visit < 3; visit++)
			{
				TapButton(violation, "选择条款");
				var clauses = WaitForPage<ChoiceViolationListPage>();
				var type = OnMain(() => All(clauses).OfType<UserDefinedPicker>().First());
				WaitFor(() => clauses.viewModel?.pageModel.details.Count == 8);
				Assert.Equal(-1, OnMain(() => type.SelectedIndex));
				Tap(() => type.SelectedIndex = 1);
				Assert.Equal(new[] { "3", "4", "5" }, OnMain(() => clauses.viewModel.pageModel.details.Select(c => c.Id).ToList()));
				TapButton(clauses, "返回");
				WaitForPage<ViolationManagerPage>();
			}
		}

		[Fact]
		public void AViolationNeedsAnOrderAndAPhotoAndAnUploadNeedsAViolationAndAnOrderTheServerKnows()
		{
			Enter();
			var inspection = NewInspection();
			Tap(() => inspection.viewModel.AddCommand.Execute(null));
			WaitFor(() => Toasted("请先选择工单号"));
			Assert.IsType<InspectionManagerPage>(CurrentPage());

			ChooseOrder(inspection);
			Tap(() => inspection.viewModel.UpdateCommand.Execute(null));
			WaitFor(() => Toasted("请先添加违章数据"));

			Tap(() => inspection.viewModel.AddCommand.Execute(null));
			var violation = WaitForPage<ViolationManagerPage>();
			SaveViolation(violation);
			WaitFor(() => Alerted("请先添加违章照片"));
			Assert.Empty(ViolationBLL.GetInstance().GetViolationListByInspectionId(inspection.viewModel.detail.Id));
			SaveViolation(violation, Photo());
			WaitForPage<InspectionManagerPage>();
			Assert.Single(OnMain(() => inspection.viewModel.pageModel.details.ToList()));

			// The order is withdrawn before the upload: the server refuses it, and the inspection stays unsent.
			OnMain(() => { Stored("inspectWorkOrders").RemoveAt(0); return 0; });
			Tap(() => inspection.viewModel.UpdateCommand.Execute(null));
			WaitFor(() => Toasted("工单不存在"));
			Assert.Empty(Stored("inspections"));
			Assert.Empty(Uploads());
			Assert.Equal("巡查中", InspectionBLL.GetInstance().GetInspectionDataById(inspection.viewModel.detail.Id).State);
		}

		[Fact]
		public void TheRecordListShowsTheInspectionsOfTheChosenDaysAndRefusesAReversedSpan()
		{
			Enter();
			foreach (var (id, day) in new[] { ("I1", "2026-03-02"), ("I2", "2026-03-05") })
			{
				InspectionBLL.GetInstance().SaveInspectionData(new InspectionManagerDetail { Id = id, ProId = "工程" + id, DayCode = "GD" + id, InspectionDate = day, State = "待巡查", CreateTime = day + " 08:00:00" });
			}
			var security = Module<SecurityHomePage>("安全管理");
			Tap(() => ((SecurityHomePageViewModel)security.BindingContext).InspectionCommand.Execute(null));
			var records = WaitForPage<InspectionRecordListPage>();
			Assert.Equal(new[] { "I2", "I1" }, OnMain(() => records.viewModel.pageModel.details.Select(r => r.Id).ToList()));

			Tap(() => records.TimeHandle(null, null));
			var span = WaitForPage<ChoiceTimePage>();
			Tap(() => { (span.viewModel.StartTime, span.viewModel.EndTime) = (new DateTime(2026, 3, 5), new DateTime(2026, 3, 1)); span.viewModel.ConfirmCommand.Execute(null); });
			WaitFor(() => Toasted("开始时间不能晚于结束时间"));
			Assert.IsType<ChoiceTimePage>(CurrentPage());

			Tap(() => { span.viewModel.StartTime = new DateTime(2026, 3, 1); span.viewModel.EndTime = new DateTime(2026, 3, 3); span.viewModel.ConfirmCommand.Execute(null); });
			WaitForPage<InspectionRecordListPage>();
			WaitFor(() => records.viewModel.pageModel.details.Select(r => r.Id).SequenceEqual(new[] { "I1" }));
		}
	}

	/// <summary>
	/// Fire hidden dangers (防患管理 > 隐患记录): U3's lines are 10kV示例一线 (R1: D1 通道易燃物类 待治理, D2 设备本体类 已治理)
	/// and 10kV示例二线 (R2: D3 其他隐患 待治理).
	/// </summary>
	[Collection("App start")]
	public class HiddenDangerTests : InspectionFixture
	{
		/// <summary>From the fire hidden-danger home: the lines kept on the device, after downloading R1 and R2.</summary>
		internal static DeviceInfoListPage DownloadLines()
		{
			var statistics = Module<HiddenDangerStatisticsPage>("防患管理");
			Tap(() => ((HiddenDangerStatisticsViewModel)statistics.BindingContext).DeviceInfoListCommand.Execute(null));
			var lines = WaitForPage<DeviceInfoListPage>();
			var kept = (DeviceInfoListViewModel)lines.Content.BindingContext;
			Assert.Empty(kept.pageModel.details);
			Tap(() => kept.DownloadCommand.Execute(null));
			var offered = WaitForPage<GetDeviceInfoListPage>();
			var offer = OnMain(() => (GetDeviceInfoListViewModel)offered.Content.BindingContext);
			WaitFor(() => offer.pageModel.details.Count == 2);
			Assert.Equal(new[] { "10kV示例一线", "10kV示例二线" }, OnMain(() => offer.pageModel.details.Select(d => d.RouteName).ToList()));
			Tap(() => { offer.InitCheckedDatas("R1"); offer.InitCheckedDatas("R2"); offer.DownloadCommand.Execute(null); });
			WaitForPage<DeviceInfoListPage>();
			WaitFor(() => ((DeviceInfoListViewModel)lines.Content.BindingContext).pageModel.details.Count == 2);
			return lines;
		}

		/// <summary>The statistics' rows: unit, hidden dangers, governed and not (on the main thread).</summary>
		internal static string Statistics(HiddenDangerStatisticsPage page) => string.Join(", ", ((HiddenDangerStatisticsViewModel)page.BindingContext).pageModel.details.Select(d => $"{d.UnitName} {d.HiddenDangerNum} {d.GovernmentNum} {d.NotGovernmentNum}"));

		/// <summary>The line's counts of hidden dangers as its row shows them (on the main thread).</summary>
		static string Counts(DeviceInfoListPage lines, string id)
		{
			var line = ((DeviceInfoListViewModel)lines.Content.BindingContext).pageModel.details.Single(d => d.Id == id);
			return $"{line.TotalNum} {line.GovernmentNum} {line.NoGovernmentNum}";
		}

		internal static HiddenDangerListPage OpenLine(DeviceInfoListPage lines, int row)
		{
			TapRow(lines, row);
			return WaitForPage<HiddenDangerListPage>();
		}

		/// <summary>The line's hidden dangers as the page shows them (on the main thread).</summary>
		internal static HiddenDangerListViewModel Dangers(HiddenDangerListPage page) => (HiddenDangerListViewModel)page.BindingContext;

		[Fact]
		public void ANewHiddenDangerOfADownloadedLineIsPlacedOnTheMapRecordedAndSubmittedWithItsPhoto()
		{
			Enter();
			var lines = DownloadLines();
			Assert.Equal("2 1 1", OnMain(() => Counts(lines, "R1")));
			var line = OpenLine(lines, 0);
			Assert.Equal(new[] { "D1", "D2" }, OnMain(() => Dangers(line).pageModel.details.Select(d => d.Id).ToList()));

			Tap(() => Dangers(line).AddCommand.Execute(null));
			var record = WaitForPage<HiddenDangerRecordPage>();
			var viewModel = OnMain(() => (HiddenDangerRecordViewModel)record.BindingContext);
			string photo = Photo();
			Tap(() =>
			{
				viewModel.pageModel.HiddenDangerType = "其他隐患";
				viewModel.pageModel.IsGovernment = "否";
				(viewModel.detail.HiddenDangerDesc, viewModel.detail.HiddenDangerRanger) = ("线下违章搭建彩钢棚", "#6-#7杆");
				record.UpdateStartDate("2026-03-07");
				viewModel.pageModel.PhotoList = new List<string> { photo };
			});

			// The place: tapped on the map.
			Tap(() => viewModel.PositionCommand.Execute(null));
			var map = WaitForPage<BaiduMapAuxiliaryPage>();
			WaitFor(() => map.viewModel != null);
			Tap(() => map.SurveyMapView.SendBlankClicked(new Coordinate(30.61, 114.32)));
			Assert.Equal((30.61, 114.32), (Assert.Single(map.SurveyMapView.Pins).Coordinate.Latitude, map.SurveyMapView.Pins[0].Coordinate.Longitude));
			Tap(() => map.viewModel.ConfirmCommand.Execute(null));
			WaitForPage<HiddenDangerRecordPage>();
			Assert.Equal(("30.61", "114.32"), (viewModel.detail.Latitude, viewModel.detail.Longitude));

			Tap(() => viewModel.SaveCommand.Execute(null));
			WaitForPage<HiddenDangerListPage>();
			WaitFor(() => Dangers(line).pageModel.details.Count == 3);
			string id = OnMain(() => Dangers(line).pageModel.details.Single(d => d.HiddenDangerType == "其他隐患").Id);

			Tap(() => Dangers(line).SubmitCommand.Execute(null));
			var submit = WaitForPage<SubmitHiddenDangerListPage>();
			var toSubmit = OnMain(() => (SubmitHiddenDangerListViewModel)submit.Content.BindingContext);
			Tap(() => { toSubmit.InitCheckedDatas(id); toSubmit.SubmitCommand.Execute(null); });
			WaitForPage<HiddenDangerListPage>();
			var sent = (JsonObject)Stored("routeDangers").Single(d => (string)d["Id"] == id);
			Assert.Equal(("R1", "其他隐患", "#6-#7杆", "2026-03-07", "30.61", "待治理"), ((string)sent["RouteId"], (string)sent["Type"], (string)sent["Ranger"], (string)sent["FindTime"], (string)sent["Lat"], (string)sent["Status"]));
			WaitFor(() => Uploads().Count == 1);
			Assert.Equal((id, "隐患录入"), ((string)Uploads()[0]["pointId"], (string)Uploads()[0]["imageType"]));
			Assert.NotNull(HiddenDangerRecordBLL.GetInstance().GetDatasByIds(new List<string> { id })[0].UpdatedTime);
		}

		[Fact]
		public void ADownloadedHiddenDangerOpensThePageOfItsKindWhoseGovernanceIsStoredCountedAndSubmittedToTheStatistics()
		{
			Enter();
			var lines = DownloadLines();
			var statistics = BeanFactory.Instance().GetBean<HiddenDangerStatisticsPage>(typeof(HiddenDangerStatisticsPage));
			WaitFor(() => Statistics(statistics) == "示例二县施工一班 3 1 2");
			var line = OpenLine(lines, 0);
			TapRow(line, 1);
			var devicePage = WaitForPage<DeviceDangerPage>();
			var device = OnMain(() => (DeviceDangerViewModel)devicePage.BindingContext);
			Assert.Equal("绝缘子破损", device.detail.HiddenDangerDesc);
			Tap(() => device.FinishCommand.Execute(null));
			WaitForPage<HiddenDangerListPage>();

			TapRow(line, 0);
			var page = WaitForPage<CombustiblesDangerPage>();
			var viewModel = OnMain(() => (CombustiblesDangerViewModel)page.BindingContext);
			Assert.Equal(("线路通道内杂草茂密", "是", true), (viewModel.detail.HiddenDangerDesc, viewModel.pageModel.IsGovernment, viewModel.pageModel.IsEnable));
			Tap(() =>
			{
				var d = viewModel.detail;
				(d.PassagewayCutTreeNum, d.PassagewayCleanTreeNum, d.PassagewayCleanOtherNum, d.FireProofCutTreeNum, d.FireProofCleanTreeNum, d.MonitorNum) = ("12", "35.5", "3", "4", "20", "1");
				d.GovernmentDetail = "清理通道杂草并砍伐超高树木";
				viewModel.SaveCommand.Execute(null);
			});
			WaitForPage<HiddenDangerListPage>();
			var stored = HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForId("D1");
			Assert.Equal(("已治理", "12", "35.5"), (stored.State, stored.PassagewayCutTreeNum, stored.PassagewayCleanTreeNum));
			Tap(() => Dangers(line).FinishCommand.Execute(null));
			WaitForPage<DeviceInfoListPage>();
			WaitFor(() => Counts(lines, "R1") == "2 2 0");

			// Submitted, the governance counts in the statistics of the line's team.
			line = OpenLine(lines, 0);
			Tap(() => Dangers(line).SubmitCommand.Execute(null));
			var submit = WaitForPage<SubmitHiddenDangerListPage>();
			var toSubmit = OnMain(() => (SubmitHiddenDangerListViewModel)submit.Content.BindingContext);
			Tap(() => { toSubmit.InitCheckedDatas("D1"); toSubmit.SubmitCommand.Execute(null); });
			WaitForPage<HiddenDangerListPage>();
			Tap(() => Dangers(line).FinishCommand.Execute(null));
			WaitForPage<DeviceInfoListPage>();
			Tap(() => ((DeviceInfoListViewModel)lines.Content.BindingContext).FinishCommand.Execute(null));
			WaitForPage<HiddenDangerStatisticsPage>();
			WaitFor(() => Statistics(statistics) == "示例二县施工一班 3 2 1");
		}

		[Fact]
		public void AGovernanceNeedsWholeTreesARecordNeedsItsPlaceAndASubmitOfAWithdrawnLineIsRefused()
		{
			Enter();
			var lines = DownloadLines();
			var line = OpenLine(lines, 0);
			TapRow(line, 0);
			var page = WaitForPage<CombustiblesDangerPage>();
			var governance = OnMain(() => (CombustiblesDangerViewModel)page.BindingContext);
			Tap(() =>
			{
				var d = governance.detail;
				(d.PassagewayCutTreeNum, d.PassagewayCleanTreeNum, d.PassagewayCleanOtherNum, d.FireProofCutTreeNum, d.FireProofCleanTreeNum, d.MonitorNum) = ("1.5", "35.5", "3", "4", "20", "1");
				governance.SaveCommand.Execute(null);
			});
			WaitFor(() => Alerted("实际砍伐树木棵树请输入正整数"));
			Assert.Equal("待治理", HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForId("D1").State);
			Tap(() => governance.FinishCommand.Execute(null));
			WaitForPage<HiddenDangerListPage>();

			Tap(() => Dangers(line).AddCommand.Execute(null));
			var record = WaitForPage<HiddenDangerRecordPage>();
			var viewModel = OnMain(() => (HiddenDangerRecordViewModel)record.BindingContext);
			Tap(() =>
			{
				(viewModel.pageModel.HiddenDangerType, viewModel.pageModel.IsGovernment) = ("其他隐患", "否");
				(viewModel.detail.HiddenDangerDesc, viewModel.detail.HiddenDangerRanger, viewModel.detail.HiddenDangerFindTime) = ("线下违章搭建彩钢棚", "#6杆", "2026-03-07");
				viewModel.SaveCommand.Execute(null);
			});
			WaitFor(() => Alerted("隐患经纬度不能为空"));
			Assert.Equal(2, HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForRouteId("R1").Count);
			Tap(() => viewModel.FinishCommand.Execute(null));
			WaitForPage<HiddenDangerListPage>();

			// The line is taken from the user's unit before the submit: the server refuses it, and nothing is stamped as sent.
			OnMain(() => { Stored("fireRoutes").RemoveAt(0); return 0; });
			Tap(() => Dangers(line).SubmitCommand.Execute(null));
			var submit = WaitForPage<SubmitHiddenDangerListPage>();
			var toSubmit = OnMain(() => (SubmitHiddenDangerListViewModel)submit.Content.BindingContext);
			Tap(() => { toSubmit.InitCheckedDatas("D1"); toSubmit.SubmitCommand.Execute(null); });
			WaitFor(() => Toasted("线路不存在"));
			Assert.Null(HiddenDangerRecordBLL.GetInstance().GetDatasByIds(new List<string> { "D1" })[0].UpdatedTime);
			Assert.IsType<SubmitHiddenDangerListPage>(CurrentPage());
		}

		[Fact]
		public void ARecordSavedWithNoGovernanceChosenIsStoredAsPending()
		{
			Enter();
			var line = OpenLine(DownloadLines(), 0);
			TapButton(line, "隐患录入");
			var record = WaitForPage<HiddenDangerRecordPage>();
			Survey.ZoneTests.Pick(record, "隐患类型", "其他隐患");
			OnMain(() => (All(record).OfType<Editor>().Single().Text, All(record).OfType<Entry>().Single().Text) = ("线下违章搭建彩钢棚", "#6杆"));
			OnMain(() => record.UpdateStartDate("2026-03-07"));
			LocateAndSave(record);
			var stored = HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForRouteId("R1").Single(d => d.Type == "其他隐患");
			Assert.Equal(("#6杆", null, "待治理"), (stored.Ranger, stored.DoneFlag, stored.Status));
		}

		/// <summary>Types the texts into the page's entries after the first (its ranger), in order.</summary>
		static void TypeIn(Page page, params string[] texts) => OnMain(() => All(page).OfType<Entry>().Skip(1).Zip(texts, (entry, text) => entry.Text = text).ToList());

		[Fact]
		public void AMistypedAreaOrLengthIsRefusedWithThePagesMessage()
		{
			Enter();
			var line = OpenLine(DownloadLines(), 0);
			TapRow(line, 0);
			var combustibles = WaitForPage<CombustiblesDangerPage>();
			TypeIn(combustibles, "12", "1..5", "3", "4", "20", "1");
			OnMain(() => All(combustibles).OfType<Editor>().Last().Text = "清理通道杂草");
			TapButton(combustibles, "保存");
			WaitFor(() => Alerted("通道内实际清理茅草面积最多两位小数"));
			Assert.Equal("待治理", HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForId("D1").State);
			TapButton(combustibles, "返回");
			WaitForPage<HiddenDangerListPage>();

			TapRow(line, 1);
			var device = WaitForPage<DeviceDangerPage>();
			TypeIn(device, "1..5", "1", "1", "1", "1", "1");
			TapButton(device, "保存");
			WaitFor(() => Alerted("绝缘改造长度最多两位小数"));
		}

		[Fact]
		public void AUserWhoMayOnlyViewHiddenDangersCannotChangeAGovernance()
		{
			Enter("fanghuan");
			var lines = DownloadLines();
			var line = OpenLine(lines, 0);
			TapRow(line, 0);
			var page = WaitForPage<CombustiblesDangerPage>();
			var viewModel = OnMain(() => (CombustiblesDangerViewModel)page.BindingContext);
			Assert.False(viewModel.pageModel.IsEnable);
			Tap(() =>
			{
				var d = viewModel.detail;
				(d.PassagewayCutTreeNum, d.PassagewayCleanTreeNum, d.PassagewayCleanOtherNum, d.FireProofCutTreeNum, d.FireProofCleanTreeNum, d.MonitorNum) = ("12", "35.5", "3", "4", "20", "1");
				viewModel.SaveCommand.Execute(null);
			});
			WaitForPage<HiddenDangerListPage>();
			Assert.Equal("待治理", HiddenDangerRecordBLL.GetInstance().GetHiddenDangerRecordListForId("D1").State);

			TapRow(line, 0);
			WaitForPage<CombustiblesDangerPage>();
			Assert.False(OnMain(() => Reached(All(page).OfType<Entry>().First())));
			TapButton(page, "查看位置");
			var map = WaitForPage<BaiduMapAuxiliaryPage>();
			Assert.False(map.isEdit);
			WaitFor(() => map.viewModel != null && map.SurveyMapView.Pins.Count == 1);
			Assert.Equal((30.5921, 114.3052), (map.SurveyMapView.Pins[0].Coordinate.Latitude, map.SurveyMapView.Pins[0].Coordinate.Longitude));
		}
	}
}
