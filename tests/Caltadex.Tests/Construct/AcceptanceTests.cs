using System;
using System.Linq;
using System.Text.Json.Nodes;
using System.Windows.Input;
using Caltadex.Server;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The material acceptance records (物资管理) of zhouba (county unit U2, menu 5), against the backend stand-in.</summary>
	[Collection("App start")]
	public class AcceptanceTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly Store store;

		public AcceptanceTests()
		{
			int port = FreePort();
			server = ServerApp.Start("http://127.0.0.1:" + port);
			store = server.Services.GetRequiredService<Store>();
			device.preferences.SetFunc(port.ToString(), "HostPort");
			Login(StartAndEnter(), "Caltadex#2416", "zhouba");
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Taps 物资管理 on the home tab, then the entry of MaterialAcceptancePage, and waits for the page it opens.</summary>
		internal static T Enter<T>(string entry) where T : Page
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			OnMain(() => { ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == "物资管理").BtnCommand.Execute(null); return 0; });
			var hub = WaitForPage<MaterialAcceptancePage>();
			OnMain(() => { ((IButtonController)hub.FindByName<Button>(entry)).SendClicked(); return 0; });
			return WaitForPage<T>();
		}

		static void Run(ICommand command, object parameter = null) => OnMain(() => { command.Execute(parameter); return 0; });

		static bool Toasted(string text)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text);
		}

		JsonObject Stored(string list, string key, string id)
		{
			lock (store.Gate) return store.List(list).Single(r => (string)r[key] == id).DeepClone().AsObject();
		}

		[Fact]
		public void TheAcceptanceQueryShowsAnAcceptedMaterialsCardsStandardsFormAndDetails()
		{
			var list = Enter<SuppliesAcceptanceListPage>("suppliesAcceptanceButton").viewModel;
			WaitFor(() => list.Details.Count == 2);
			Assert.Equal(new[] { "QM1", "QM2" }, OnMain(() => list.Details.Select(d => d.MaterialId).ToList()));

			Run(list.CardsCommand, list.Details[0]);
			var cards = WaitForPage<ArrivalAcceptanceQueryPage>();
			var stack = cards.FindByName<StackLayout>("AcceptanceStandardCardStack");
			WaitFor(() => stack.Children.Count == 2);
			Assert.Equal("验收标准卡0001(TB-2026-0001)", OnMain(() => ((RelativeLayout)stack.Children[0]).Children.OfType<Label>().Single().Text));

			// The first card's transparent button opens its standards: the basic page, then one page a subject.
			var tap = OnMain(() => ((RelativeLayout)stack.Children[0]).Children.OfType<Button>().Single());
			Run(tap.Command, tap.CommandParameter);
			var card = WaitForPage<AcceptancedCardPage>();
			WaitFor(() => card.viewModel?.Title == "基本信息1/3");
			Assert.Equal("示例电气有限公司", card.viewModel.detail.Manufacturer);
			Run(card.viewModel.LowerCommand);
			Run(card.viewModel.LowerCommand);
			Assert.Equal("绝缘电阻3/3", card.viewModel.Title);
			Assert.Equal(new[] { "2500", "1200" }, card.GetList().SelectMany(s => s.InspectionStandardExs).SelectMany(i => i.MeasuredStandardExs).Select(m => m.MeasuredValue));

			Run(card.viewModel.FinishCommand);
			WaitForPage<ArrivalAcceptanceQueryPage>();
			var query = (ArrivalAcceptanceQueryViewModel)OnMain(() => cards.Content.BindingContext);
			Run(query.DetailCommand);
			var form = WaitForPage<ArrivalAcceptanceFormQueryPage>();
			WaitFor(() => form.viewModel.MaterialInfoModels != null);
			Assert.Contains(form.viewModel.MaterialInfoModels, m => m.FormLabel == "收货人" && m.FormValue == "刘一");

			Run(form.viewModel.FinishCommand);
			WaitForPage<ArrivalAcceptanceQueryPage>();
			Run(query.FinishCommand);
			WaitForPage<SuppliesAcceptanceListPage>();
			// The list is asked for again as it shows: its row is taken on the main thread once the answer is in.
			WaitFor(() => list.Details.Count == 2);
			Run(list.DetailCommand, OnMain(() => list.Details[0]));
			var detail = WaitForPage<MaterialArrivalInAcceptedDetailPage>();
			WaitFor(() => detail.viewModel.MaterialInfoModels != null);
			Assert.Contains(detail.viewModel.MaterialInfoModels, m => m.FormLabel == "合同编码" && m.FormValue == "HT-2026-01");
		}
			/// <summary>Opens the work order of the list as a user taps its row.</summary>
		static ArrivalAcceptanceFormInfoPage OpenOrder(ArrivalAcceptanceWorkOrderListViewModel list, string id)
		{
			WaitFor(() => list.Details.Any(d => d.Id == id));
			Run(list.TapCommand, OnMain(() => list.Details.Single(d => d.Id == id)));
			var page = WaitForPage<ArrivalAcceptanceFormInfoPage>();
			WaitFor(() => page.viewModel?.pageModel.ContractCode != null);
			return page;
		}

		[Fact]
		public void AWorkOrderTakesAMaterialFromTheListAndIsSubmittedReleasedAndWithdrawn()
		{
			var list = Enter<ArrivalAcceptanceWorkOrderListPage>("arrivalAcceptanceButton").viewModel;
			WaitFor(() => list.Details.Count == 2);
			Assert.Equal(new[] { "未发布", "已发布" }, OnMain(() => list.Details.Select(d => d.State).ToList()));

			var order = OpenOrder(list, "WO1");
			Run(order.viewModel.SelectMaterialCommand);
			var materials = WaitForPage<SelectMaterialListPage>();
			var listView = materials.FindByName<ListView>("dataList");
			WaitFor(() => ((System.Collections.IList)listView.ItemsSource).Count == 10);
			OnMain(() => { listView.NotifyRowTapped(2, null); return 0; });
			WaitForPage<ArrivalAcceptanceFormInfoPage>();
			Assert.Equal(new[] { "电力电缆,ZC-YJV22-8.7/15kV-3×240", "500023456", "米" }, new[] { order.viewModel.pageModel.MaterialDescription, order.viewModel.pageModel.MaterialCode, order.viewModel.pageModel.UnitOfMeasurement });

			OnMain(() => order.viewModel.pageModel.ShipmentQuantity = "800");
			Run(order.viewModel.SubmitCommand);
			WaitFor(() => Toasted("提交成功"));
			var stored = Stored("arrivalWorkOrders", "id", "WO1");
			Assert.Equal(new[] { "500023456", "800", "未发布" }, new[] { (string)stored["materialCode"], (string)stored["shipmentQuantity"], (string)stored["state"] });

			WaitForPage<ArrivalAcceptanceWorkOrderListPage>();
			Run(OpenOrder(list, "WO1").viewModel.ReleaseCommand);
			WaitFor(() => Toasted("发布成功"));
			WaitFor(() => list.Details.FirstOrDefault(d => d.Id == "WO1")?.State == "已发布");

			order = OpenOrder(list, "WO1");
			Assert.False(order.viewModel.IsUnpublish);
			Run(order.viewModel.UnpublishCommand);
			WaitFor(() => Toasted("撤回成功"));
			WaitFor(() => list.Details.FirstOrDefault(d => d.Id == "WO1")?.State == "未发布");
		}

		[Fact]
		public void AWorkOrderIsNotSubmittedWithoutAMaterialNorReleasedBeforeItsMaterialIsKept()
		{
			var order = OpenOrder(Enter<ArrivalAcceptanceWorkOrderListPage>("arrivalAcceptanceButton").viewModel, "WO1");
			Run(order.viewModel.SubmitCommand);
			WaitFor(() => Toasted("请选择物资"));

			// A material chosen but not submitted: the server, which has none for the order, refuses the release.
			OnMain(() => order.viewModel.pageModel.MaterialCode = "500023456");
			Run(order.viewModel.ReleaseCommand);
			WaitFor(() => Toasted("请先选择物资并提交"));
			Assert.IsType<ArrivalAcceptanceFormInfoPage>(CurrentPage());
			var stored = Stored("arrivalWorkOrders", "id", "WO1");
			Assert.Equal(new[] { "", "未发布" }, new[] { (string)stored["materialCode"], (string)stored["state"] });
		}

		/// <summary>Opens the rectification of the list, then its only card's check items. (The device's data folder is the test run's: each test rectifies its own.)</summary>
		internal static MaterialRectificationDetailPage OpenItems(MaterialRectificationListViewModel list, string mainId)
		{
			WaitFor(() => list.Details.Any(d => d.MainId == mainId));
			Run(list.OpenCommand, OnMain(() => list.Details.Single(d => d.MainId == mainId)));
			var cards = WaitForPage<RectificationStandardCardPage>();
			var stack = cards.FindByName<StackLayout>("AcceptanceStandardCardStack");
			WaitFor(() => stack.Children.Count == 1);
			var tap = OnMain(() => ((RelativeLayout)stack.Children[0]).Children.OfType<Button>().Single());
			Run(tap.Command, tap.CommandParameter);
			var items = WaitForPage<MaterialRectificationDetailPage>();
			WaitFor(() => items.viewModel != null);
			return items;
		}

		[Fact]
		public void ARectificationIsFilledInOnTheDeviceWithItsRecordAndSubmittedOnce()
		{
			var list = Enter<MaterialRectificationListPage>("materialRectificationButton").viewModel;
			WaitFor(() => list.Details.Count == 3);
			var items = OpenItems(list, "RC1");
			var model = items.viewModel.pageModel;
			Assert.Equal(new[] { "600", "1" }, new[] { model.ReciveCount, model.UnqualifCount });
			Assert.Equal(2, OnMain(() => items.FindByName<StackLayout>("itemStack").Children.Count));
			Assert.Equal("0.131", model.inspectionContentDetailExList[0].InspectionDetail.MeasuredStandardExs.Single().MeasuredValue);

			OnMain(() =>
			{
				model.inspectionContentDetailExList[0].ZgInformationNote = "更换为合格批次电缆";
				model.inspectionContentDetailExList[0].InspectionDetail.ZGExs.MeasuredStandardExs.Single().MeasuredValue = "0.121";
				return 0;
			});
			// The arrival details are looked at and left by their back button: what was typed stays.
			Run(items.viewModel.MaterialRectificationDetailCommand);
			var arrival = WaitForPage<MaterialArrivalDetailPage>();
			Assert.Equal("示例县物资仓库", ((Com.Caltadex.App.Models.MaterialRectificationProjectEx)OnMain(() => arrival.BindingContext)).PlaceDelivery);
			var back = OnMain(() => ((StackLayout)((StackLayout)arrival.Content).Children[0]).Children.OfType<Button>().Single());
			OnMain(() => { ((IButtonController)back).SendClicked(); return 0; });
			WaitForPage<MaterialRectificationDetailPage>();
			Run(items.viewModel.SaveCommand);
			var cards = WaitForPage<RectificationStandardCardPage>();

			Run(((RectificationStandardCardViewModel)OnMain(() => cards.Content.BindingContext)).RectificationRecordCommand);
			var record = WaitForPage<RectificationRecordPage>();
			OnMain(() => { record.viewModel.Record.RectificationContent = "供应商更换整批电缆"; return 0; });
			Run(record.viewModel.SaveCommand);
			WaitForPage<RectificationStandardCardPage>();

			Run(((RectificationStandardCardViewModel)OnMain(() => cards.Content.BindingContext)).FinishCommand);
			WaitForPage<MaterialRectificationListPage>();
			Run(list.SubmitCommand, OnMain(() => list.Details.Single(d => d.MainId == "RC1")));
			WaitFor(() => Toasted("提交成功"));
			WaitFor(() => list.Details.Single(d => d.MainId == "RC1").State == "整改完毕");
			var stored = Stored("materialRectifications", "mainId", "RC1");
			var detail = stored["cards"][0]["details"][0];
			Assert.Equal("更换为合格批次电缆", (string)detail["note"]);
			Assert.Equal("0.121", (string)detail["measured"].AsArray().Single(m => (string)m["type"] == "整改")["formValue"]);
			Assert.Equal("供应商更换整批电缆", (string)stored["record"]["RectificationContent"]);

			Run(list.SubmitCommand, OnMain(() => list.Details.Single(d => d.MainId == "RC1")));
			WaitFor(() => Toasted("该物资已整改完毕"));
		}

		[Fact]
		public void ARectifiedValueOfFiveDecimalsIsNotKeptAndNothingUnrectifiedIsSubmitted()
		{
			var list = Enter<MaterialRectificationListPage>("materialRectificationButton").viewModel;
			var items = OpenItems(list, "RC3");
			OnMain(() => items.viewModel.pageModel.inspectionContentDetailExList[0].InspectionDetail.ZGExs.MeasuredStandardExs.Single().MeasuredValue = "0.12345");
			Run(items.viewModel.SaveCommand);
			WaitFor(() => Toasted("整改测量值最多四位小数"));
			Assert.IsType<MaterialRectificationDetailPage>(CurrentPage());

			Run(items.viewModel.FinishCommand);
			var cards = WaitForPage<RectificationStandardCardPage>();
			Run(((RectificationStandardCardViewModel)OnMain(() => cards.Content.BindingContext)).RectificationRecordCommand);
			var record = WaitForPage<RectificationRecordPage>();
			Run(record.viewModel.SaveCommand);
			WaitFor(() => Toasted("请填写整改情况"));

			Run(record.viewModel.FinishCommand);
			WaitForPage<RectificationStandardCardPage>();
			Run(((RectificationStandardCardViewModel)OnMain(() => cards.Content.BindingContext)).FinishCommand);
			WaitForPage<MaterialRectificationListPage>();
			Run(list.SubmitCommand, OnMain(() => list.Details.Single(d => d.MainId == "RC3")));
			WaitFor(() => Toasted("请先填写整改内容"));
			Assert.Equal("待整改", (string)Stored("materialRectifications", "mainId", "RC3")["state"]);
		}
	}
}
