using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using ZXing.Net.Mobile.Forms;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>Material management (物资管理) from the home tab, as the seeded material keepers, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class MaterialTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();

		public MaterialTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (sender, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
		}

		public void Dispose()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		JsonObject Stored(string list, string id) => server.Services.GetRequiredService<Caltadex.Server.Store>().List(list).Single(n => (string)n["id"] == id).AsObject();

		internal static bool Toasted(string text)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text);
		}

		/// <summary>A tap (a tap within 500 ms of the last is taken for a double tap).</summary>
		static void Tap(Action tap)
		{
			Thread.Sleep(600);
			OnMain(() => { tap(); return 0; });
		}

		/// <summary>Logs in as the user, taps 物资管理 on the home tab, then the module's entry.</summary>
		internal static T Enter<T>(string entry, string user = "wuzi", string password = "Caltadex#1301") where T : Page
		{
			AccountTests.Login(StartAndEnter(), password, user);
			WaitForPage<HomeTablePage>();
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			AccountTests.WaitFor(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource?.Any(m => m.Name == "物资管理") == true);
			Tap(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == "物资管理").BtnCommand.Execute(null));
			var hub = WaitForPage<MaterialAcceptancePage>();
			Tap(() => ((IButtonController)hub.FindByName<Button>(entry)).SendClicked());
			return WaitForPage<T>();
		}

		/// <summary>As the user, downloads the material project of the require plan and opens its arrivals.</summary>
		static ArrivalCheckProjectListPage OpenPlan(string requirePlanId, string user = "wuzi", string password = "Caltadex#1301")
		{
			var list = Enter<MaterialProjectListPage>("arrivalCheckEntry", user, password);
			Tap(() => list.viewModel.GetCommand.Execute(null));
			var get = WaitForPage<GetMaterialProjectListPage>();
			AccountTests.WaitFor(() => get.viewModel?.pageModel.materialDetailList.Count == 2);
			Tap(() => { get.viewModel.InitCheckedDatas(requirePlanId); get.viewModel.SubmitCommand.Execute(null); });
			WaitForPage<MaterialProjectListPage>();
			AccountTests.WaitFor(() => list.viewModel.pageModel.materialDetailList.Any(p => p.RequirePlanId == requirePlanId));
			var project = OnMain(() => list.viewModel.pageModel.materialDetailList.Single(p => p.RequirePlanId == requirePlanId));
			Tap(() => list.DataItemTapped(list.projectListView, new ItemTappedEventArgs(null, project, 0)));
			return WaitForPage<ArrivalCheckProjectListPage>();
		}

		static void TapArrival(ArrivalCheckProjectListPage plan, string materialDesc)
		{
			Tap(() => plan.DataItemTapped(plan.projectListView, new ItemTappedEventArgs(null, plan.viewModel.pageModel.descList.Single(d => d.MaterialDesc == materialDesc), 0)));
		}

		[Fact]
		public void AnArrivalOfADownloadedMaterialProjectIsCheckedWithAPhotoAndTheServerKeepsTheCheck()
		{
			var plan = OpenPlan("RP1");
			var project = BeanFactory.Instance().GetBean<MaterialProjectListPage>(typeof(MaterialProjectListPage)).viewModel.pageModel.materialDetailList.Single(p => p.RequirePlanId == "RP1");
			Assert.Equal(("示例县10kV城东线改造工程", "城东线配变供货计划", "1"), (project.ChildProjectName, project.SupplyPlanName, project.Num));
			Assert.Equal(new[] { ("S13-M-200/10", "待验收", "#FF0000") }, plan.viewModel.pageModel.descList.Select(d => (d.MaterialDesc, d.Status, d.StatusColor)));
			Tap(() => plan.viewModel.TabClickCommand.Execute("已验收"));
			Assert.Equal(new[] { ("S13-M-400/10", "1") }, plan.viewModel.pageModel.descList.Select(d => (d.MaterialDesc, d.ArrivalNum)));
			Tap(() => plan.viewModel.TabClickCommand.Execute("待验收"));

			TapArrival(plan, "S13-M-200/10");
			var check = WaitForPage<ArrivalCheckDetailPage>();
			var viewModel = OnMain(() => (ArrivalCheckDetailViewModel)check.BindingContext);
			Tap(() => viewModel.SeeDetailCommand.Execute(null));
			var detail = (MaterialDetailViewModel)WaitForPage<MaterialDetailPage>().BindingContext;
			Assert.Equal(("10kV柱上变压器", "第一批", "示例县物资库"), (detail.detail.MaterialName, detail.detail.Batch, detail.detail.Destination));
			Tap(() => detail.FinishCommand.Execute(null));
			WaitForPage<ArrivalCheckDetailPage>();

			var form = viewModel.pageModel.detail;
			Assert.Equal(("wuzi", DateTime.Now.ToString("yyyy-MM-dd")), (form.Signee, form.ArrivalTime));
			Tap(() =>
			{
				form.SigneePhone = "13900000001";
				form.Carrier = "周运输";
				form.CarrierPhone = "13700000001";
				form.ArrivalNum = "2";
				viewModel.pageModel.TakePhotoCommand.Execute(null);
			});
			AccountTests.WaitFor(() => form.PhotoList.Count == 1);
			Tap(() => viewModel.SubmitCommand.Execute(null));
			WaitForPage<ArrivalCheckProjectListPage>();

			var arrival = Stored("arrivalChecks", "AR1");
			Assert.Equal(("已验收", "wuzi", "周运输", "2"), ((string)arrival["status"], (string)arrival["signee"], (string)arrival["carrier"], (string)arrival["arrivalNum"]));
			Assert.Contains(server.Services.GetRequiredService<Caltadex.Server.Store>().List("attaches"), a => (string)a["pointId"] == "AR1");
			Assert.Empty(plan.viewModel.pageModel.descList);
		}

		[Fact]
		public void TheArrivalCheckRefusesAnEmptySigneeAnAmountOverTheSupplyAndNoPhotoAndSendsNothing()
		{
			var plan = OpenPlan("RP2");
			Assert.Equal("#000", plan.viewModel.pageModel.descList.Single().StatusColor);
			TapArrival(plan, "YJV22-8.7/15-3×240");
			var check = WaitForPage<ArrivalCheckDetailPage>();
			var viewModel = OnMain(() => (ArrivalCheckDetailViewModel)check.BindingContext);
			var form = viewModel.pageModel.detail;
			form.SigneePhone = "13900000001";
			form.Carrier = "周运输";
			form.CarrierPhone = "13700000001";
			lock (alerts) alerts.Clear();

			Tap(() => { form.Signee = ""; form.ArrivalNum = "2"; viewModel.SubmitCommand.Execute(null); });
			Tap(() => { form.Signee = "赵物资"; form.ArrivalNum = "600"; viewModel.SubmitCommand.Execute(null); });
			Tap(() => { form.ArrivalNum = "500"; viewModel.SubmitCommand.Execute(null); });
			AccountTests.WaitFor(() => { lock (alerts) return alerts.Count == 3; });
			Assert.Equal(new[] { "签收人不能为空", "600到货量不能超过供应量", "请添加图片" }, alerts);
			Assert.Equal("待验收", (string)Stored("arrivalChecks", "AR3")["status"]);
		}

		[Fact]
		public void AUserWithoutTheEditRightSeesTheArrivalsButMayNotCheckThem()
		{
			var plan = OpenPlan("RP2", "wuzi3", "Caltadex#1303");
			Assert.False(plan.viewModel.pageModel.IsEdit);

			TapArrival(plan, "YJV22-8.7/15-3×240");
			AccountTests.WaitFor(() => Toasted("没有增删改权限！"));
			Assert.IsType<ArrivalCheckProjectListPage>(AccountTests.CurrentPage());
		}

		[Fact]
		public void DeliveredMaterialsAreDownloadedForAcceptanceShowingLocksAndRefusalsAndOpenTheirAcceptanceCards()
		{
			var local = Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			var list = get.viewModel.pageModel.materialAcceptanceList;
			AccountTests.WaitFor(() => list.Count == 3);
			Assert.Equal(new[] { ("AM1", "待验收", false), ("AM2", "待验收", true), ("AM3", "已拒签", false) }, list.Select(m => (m.MaterialId, m.State, m.IsAcquired)));

			var relativeLayout = get.FindByName<RelativeLayout>("relativeLayout");
			Tap(() => get.FindByName<ListView>("dataList").NotifyRowTapped(1, null));
			Assert.Contains(LockedView.GetInstance().promptBoxRelativeLayout, relativeLayout.Children);
			Assert.Contains(Labels(LockedView.GetInstance().promptBoxRelativeLayout), text => text == "钱验收");
			Tap(() => LockedView.GetInstance().PromptBoxCloseHandle());
			Tap(() => get.FindByName<ListView>("dataList").NotifyRowTapped(2, null));
			Assert.Equal(new[] { "拒签原因", "外观破损，铭牌与合同不符" }, Labels(RefusalView.GetInstance().promptBoxRelativeLayout).Take(2));
			Tap(() => RefusalView.GetInstance().PromptBoxCloseHandle());

			Tap(() => { list.Single(m => m.MaterialId == "AM1").IsChecked = true; get.viewModel.GetDataListCommand.Execute(null); });
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Assert.Equal("1301", (string)Stored("acceptanceMaterials", "AM1")["lock"]["acquireUserId"]);
			var downloaded = OnMain(() => ((IEnumerable<MaterialAcceptanceProjectEx>)local.FindByName<ListView>("dataList").ItemsSource).Single(m => m.MaterialId == "AM1"));
			Assert.Equal(("示例县10kV城东线改造工程", "S13-M-200/10"), (downloaded.ProjectName, downloaded.MaterialDescribe));

			Tap(() => local.FindByName<ListView>("dataList").NotifyRowTapped(0, null));
			var cards = WaitForPage<ArrivalAcceptanceListPage>();
			var stack = cards.FindByName<StackLayout>("ArrivalAcceptanceStack");
			AccountTests.WaitFor(() => stack.Children.Count == 1);
			Assert.Equal("验收标准卡0001(T2026001)", OnMain(() => ((RelativeLayout)stack.Children[0]).Children.OfType<Label>().Single().Text));
		}

		static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		static IEnumerable<string> Labels(Element element) => OnMain(() => All(element).OfType<Label>().Select(l => l.Text).ToList());

		[Fact]
		public void ARefusalNeedsItsReasonAndADownloadOfAMaterialAnotherUserHoldsIsRefused()
		{
			var local = Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			var list = get.viewModel.pageModel.materialAcceptanceList;
			AccountTests.WaitFor(() => list.Count == 3);
			Stored("acceptanceMaterials", "AM1")["lock"] = new JsonObject { ["acquireUserId"] = "1302", ["acquireUser"] = "钱验收", ["acquireDept"] = "国网示例县供电公司" };
			Tap(() => { list.Single(m => m.MaterialId == "AM1").IsChecked = true; get.viewModel.GetDataListCommand.Execute(null); });
			AccountTests.WaitFor(() => Toasted("所选物资已被其他人员获取锁定"));
			Assert.IsType<GetMaterialAcceptanceProjectListPage>(AccountTests.CurrentPage());

			Stored("acceptanceMaterials", "AM1")["lock"] = null;
			Tap(() => get.viewModel.GetDataListCommand.Execute(null));
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Tap(() => local.FindByName<ListView>("dataList").NotifyRowTapped(0, null));
			WaitForPage<ArrivalAcceptanceListPage>();
			Tap(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync());
			WaitForPage<MaterialAcceptanceProjectListPage>();
			TapRowButton(local, "AM1", "拒签");
			var refuse = WaitForPage<RefuseReasonPage>();

			Tap(() => refuse.viewModel.SubmitRefuseCommand.Execute(null));
			AccountTests.WaitFor(() => Toasted("拒签原因不能为空"));
			Tap(() => { refuse.viewModel.RefuseReason = "套管破裂"; refuse.viewModel.SubmitRefuseCommand.Execute(null); });
			WaitForPage<MaterialAcceptanceProjectListPage>();
			var material = Stored("acceptanceMaterials", "AM1");
			Assert.Equal(("已拒签", "套管破裂"), ((string)material["arrivalState"], (string)material["reason"]));
		}

		[Fact]
		public void ARefusalWhosePhotoFileIsGoneIsSubmittedAndItsPageCloses()
		{
			DependencyService.RegisterSingleton(System.Reflection.DispatchProxy.Create<Com.Caltadex.App.Utils.IDeviceEnvironment, DataMaintenanceTests.FileDevice>());
			var local = Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			AccountTests.WaitFor(() => get.viewModel.pageModel.materialAcceptanceList.Count == 3);
			Tap(() => { get.viewModel.pageModel.materialAcceptanceList.Single(m => m.MaterialId == "AM1").IsChecked = true; get.viewModel.GetDataListCommand.Execute(null); });
			WaitForPage<MaterialAcceptanceProjectListPage>();
			TapRowButton(local, "AM1", "拒签");
			var refuse = WaitForPage<RefuseReasonPage>();
			Tap(() => ((IButtonController)All(refuse).OfType<Button>().Single(b => b.Text == "拍照")).SendClicked());
			AccountTests.WaitFor(() => refuse.viewModel.PhotoList.Count == 1);

			// The photo's file is deleted on the device before the refusal is submitted.
			System.IO.File.Delete(refuse.viewModel.PhotoList[0]);
			Tap(() => { refuse.viewModel.RefuseReason = "套管破裂"; refuse.viewModel.SubmitRefuseCommand.Execute(null); });
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Assert.Equal("已拒签", (string)Stored("acceptanceMaterials", "AM1")["arrivalState"]);
		}

		/// <summary>The row of the list's material, as its template shows it.</summary>
		internal static View Row(ListView list, string materialId)
		{
			var row = (ViewCell)list.ItemTemplate.CreateContent();
			row.BindingContext = ((IEnumerable<MaterialAcceptanceProjectEx>)list.ItemsSource).Single(m => m.MaterialId == materialId);
			return row.View;
		}

		/// <summary>Taps the row's button of the downloaded material on the local acceptance list.</summary>
		internal static void TapRowButton(MaterialAcceptanceProjectListPage local, string materialId, string text)
		{
			Tap(() => ((IButtonController)All(Row(local.FindByName<ListView>("dataList"), materialId)).OfType<Button>().Single(b => b.Text == text)).SendClicked());
		}

		internal static SampleLibraryListPage OpenCard(StackLayout cards, int row)
		{
			var button = OnMain(() => ((RelativeLayout)cards.Children[row]).Children.OfType<MR.Gestures.Button>().Single());
			Tap(() => button.Command.Execute(button.CommandParameter));
			return WaitForPage<SampleLibraryListPage>();
		}

		static List<Entry> Entries(Page page) => All(page).OfType<Entry>().ToList();

		/// <summary>Types the card's device number, its inspection results (but the last, if so asked) and its measured values, and saves it.</summary>
		internal static void FillCard(SampleLibraryListPage card, string number, bool leaveLastResult = false)
		{
			var entries = OnMain(() => Entries(card));
			var results = entries.Where(e => e.Placeholder == "检验结果").ToList();
			Tap(() =>
			{
				entries.Single(e => e.Placeholder == "设备编号").Text = number;
				results.Take(results.Count - (leaveLastResult ? 1 : 0)).ForEach(e => e.Text = "合格");
				entries.Where(e => e.Placeholder.Contains("高压")).ForEach(e => e.Text = number == "T2026001" ? "2500" : "1800");
				((IButtonController)All(card).OfType<Button>().Single(b => b.Text == "保存")).SendClicked();
			});
			WaitForPage<ArrivalAcceptanceListPage>();
		}

		[Fact]
		public void ADownloadedMaterialsCardsAreFilledInStoredAddedToAndSubmittedAndTheAcceptanceQueryShowsThem()
		{
			var local = Enter<MaterialAcceptanceProjectListPage>("acceptanceProjectEntry");
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			var get = WaitForPage<GetMaterialAcceptanceProjectListPage>();
			AccountTests.WaitFor(() => get.viewModel.pageModel.materialAcceptanceList.Count == 3);
			Tap(() =>
			{
				All(Row(get.FindByName<ListView>("dataList"), "AM1")).OfType<CheckBox>().Single().IsChecked = true;
				((IButtonController)All(get).OfType<Button>().Single(b => b.Text == "获取")).SendClicked();
			});
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Tap(() => local.FindByName<ListView>("dataList").NotifyRowTapped(0, null));
			var list = WaitForPage<ArrivalAcceptanceListPage>();
			var cards = list.FindByName<StackLayout>("ArrivalAcceptanceStack");
			AccountTests.WaitFor(() => cards.Children.Count == 1);
			var card = OpenCard(cards, 0);
			Assert.Equal(new[] { "合格", null, null, null, null }, OnMain(() => Entries(card).Where(e => e.Placeholder == "检验结果").Select(e => e.Text).ToList()));
			FillCard(card, "T2026001", true);
			Tap(() => ((IButtonController)All(list).OfType<Button>().Single(b => b.Text == "添加")).SendClicked());
			AccountTests.WaitFor(() => cards.Children.Count == 2);
			FillCard(OpenCard(cards, 1), "T2026002");
			Tap(() => ((IButtonController)All(list).OfType<Button>().Single(b => b.Text == "返回")).SendClicked());
			WaitForPage<MaterialAcceptanceProjectListPage>();

			// The server refuses an acceptance with a result left empty; the card shows what was stored, and its result is typed in.
			TapRowButton(local, "AM1", "提交");
			AccountTests.WaitFor(() => Toasted("请填写检验结果"));
			Assert.Equal("待验收", (string)Stored("acceptanceMaterials", "AM1")["arrivalState"]);
			Tap(() => local.FindByName<ListView>("dataList").NotifyRowTapped(0, null));
			WaitForPage<ArrivalAcceptanceListPage>();
			AccountTests.WaitFor(() => cards.Children.Count == 2);
			card = OpenCard(cards, 0);
			Assert.Equal(new[] { "T2026001", "2500" }, OnMain(() => Entries(card).Where(e => e.Placeholder == "设备编号" || e.Placeholder.Contains("高压")).Select(e => e.Text).Take(2).ToList()));
			FillCard(card, "T2026001");
			Tap(() => ((IButtonController)All(list).OfType<Button>().Single(b => b.Text == "返回")).SendClicked());
			WaitForPage<MaterialAcceptanceProjectListPage>();
			TapRowButton(local, "AM1", "提交");
			AccountTests.WaitFor(() => Toasted("提交成功") && ((IEnumerable<MaterialAcceptanceProjectEx>)local.FindByName<ListView>("dataList").ItemsSource).Single(m => m.MaterialId == "AM1").State == "已提交");
			Assert.Equal(("验收完毕", null), ((string)Stored("acceptanceMaterials", "AM1")["arrivalState"], Stored("acceptanceMaterials", "AM1")["lock"]));

			// It is no longer on offer; the acceptance query shows it with both cards and their values.
			Tap(() => ((IButtonController)local.FindByName<Button>("getButton")).SendClicked());
			AccountTests.WaitFor(() => get.viewModel.pageModel.materialAcceptanceList.Count == 2);
			Assert.DoesNotContain(get.viewModel.pageModel.materialAcceptanceList, m => m.MaterialId == "AM1");
			Tap(() => Xamarin.Forms.Application.Current.MainPage.Navigation.PopAsync());
			WaitForPage<MaterialAcceptanceProjectListPage>();
			Tap(() => ((IButtonController)All(local).OfType<Button>().Single(b => b.Text == "返回")).SendClicked());
			var hub = WaitForPage<MaterialAcceptancePage>();
			Tap(() => ((IButtonController)hub.FindByName<Button>("suppliesAcceptanceButton")).SendClicked());
			var query = WaitForPage<SuppliesAcceptanceListPage>().viewModel;
			AccountTests.WaitFor(() => query.Details.Any(d => d.MaterialId == "AM1"));
			Tap(() => query.CardsCommand.Execute(query.Details.Single(d => d.MaterialId == "AM1")));
			var accepted = WaitForPage<ArrivalAcceptanceQueryPage>().FindByName<StackLayout>("AcceptanceStandardCardStack");
			AccountTests.WaitFor(() => accepted.Children.Count == 2);
			Assert.Equal(new[] { "验收标准卡0001(T2026001)", "验收标准卡0002(T2026002)" }, OnMain(() => accepted.Children.Select(c => ((RelativeLayout)c).Children.OfType<Label>().Single().Text).ToList()));
			var open = OnMain(() => ((RelativeLayout)accepted.Children[1]).Children.OfType<Button>().Single());
			Tap(() => open.Command.Execute(open.CommandParameter));
			var read = WaitForPage<AcceptancedCardPage>();
			AccountTests.WaitFor(() => read.viewModel?.Title == "基本信息1/3");
			Tap(() => { read.viewModel.LowerCommand.Execute(null); read.viewModel.LowerCommand.Execute(null); });
			Assert.Equal(new[] { "1800", "1800", "1800" }, OnMain(() => read.GetList().SelectMany(s => s.InspectionStandardExs).SelectMany(i => i.MeasuredStandardExs).Select(m => m.MeasuredValue).ToList()));
		}

		[Fact]
		public void QualitySamplingShowsTheChosenSamplesCodeAndAppliesForItOnce()
		{
			var page = Enter<QualitySamplingPage>("qualitySamplingEntry");
			var viewModel = OnMain(() => (QualitySamplingViewModel)page.BindingContext);
			AccountTests.WaitFor(() => viewModel.Libraries.Count == 2);
			var sample = viewModel.Libraries.Single(l => l.Id == "LB1");
			Tap(() => viewModel.Selected = sample);
			var code = OnMain(() => All(page).OfType<ZXingBarcodeImageView>().Single());
			Assert.Equal("CJ-2026-0001", code.BarcodeValue);
			Assert.NotNull(code.Matrix);

			Tap(() => viewModel.ApplyCommand.Execute(null));
			AccountTests.WaitFor(() => Toasted("申请成功") && viewModel.Libraries.Count == 2 && viewModel.Libraries.Single(l => l.Id == "LB1").State == "已申请");
			Assert.Equal("1301", (string)Stored("checkLibraries", "LB1")["appliedBy"]);
			Tap(() => { viewModel.Selected = viewModel.Libraries.Single(l => l.Id == "LB1"); viewModel.ApplyCommand.Execute(null); });
			AccountTests.WaitFor(() => Toasted("该数据已申请"));
		}
	}
}
