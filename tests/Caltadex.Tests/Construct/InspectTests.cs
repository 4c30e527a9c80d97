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
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>
	/// Patrol inspections (安全管理 > 巡视检查) after sunqi (county unit U3; rights 6, 8, 13) logs in, against the backend stand-in:
	/// the work orders of U3 are GD20260306002 and GD20260305001 (workers 郑一, 王二).
	/// </summary>
	[Collection("App start")]
	public class InspectTests : IDisposable
	{
		internal const string Inspector = "sunqi";

		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();

		public InspectTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			// Every question is answered yes; the alerts' messages are kept.
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
			Login(StartAndEnter(), Password, Inspector);
			WaitForPage<HomeTablePage>();
		}

		public void Dispose()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		internal JsonArray Stored(string list) => server.Services.GetRequiredService<Caltadex.Server.Store>().List(list);

		/// <summary>A tap on the screen (a tap within 500 ms of the last is taken for a double tap).</summary>
		internal static void Tap(Action tap)
		{
			Thread.Sleep(600);
			OnMain(() => { tap(); return 0; });
		}

		/// <summary>Taps the home tab's module of that name and waits for its page.</summary>
		internal static T Module<T>(string name) where T : Page
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			Tap(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == name).BtnCommand.Execute(null));
			return WaitForPage<T>();
		}

		internal static void TapRow(Page page, int row) => Tap(() => ((ListView)page.FindByName("dataList")).NotifyRowTapped(row, null));

		internal bool Alerted(string message)
		{
			lock (alerts) return alerts.Contains(message);
		}

		internal static bool Toasted(string text)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text);
		}

		/// <summary>A photo in the attachment folder, as the camera row keeps it.</summary>
		internal static string Photo()
		{
			string path = Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), Path.GetRandomFileName() + ".jpg");
			File.WriteAllBytes(path, new byte[] { 1, 2, 3 });
			return path;
		}

		/// <summary>From the safety home: a new inspection of the work order GD20260305001.</summary>
		static InspectionManagerPage NewInspection()
		{
			var security = Module<SecurityHomePage>("安全管理");
			Tap(() => ((SecurityHomePageViewModel)security.BindingContext).InspectionCommand.Execute(null));
			var records = WaitForPage<InspectionRecordListPage>();
			Tap(() => records.viewModel.AddCommand.Execute(null));
			var inspection = WaitForPage<InspectionManagerPage>();
			Tap(() => inspection.viewModel.WorkOrderCommand.Execute(null));
			var orders = WaitForPage<ChoiceOrderListPage>();
			WaitFor(() => orders.viewModel?.pageModel.details.Count == 2);
			Assert.Equal(new[] { "GD20260306002", "GD20260305001" }, OnMain(() => orders.viewModel.pageModel.details.Select(o => o.DayCode).ToList()));
			TapRow(orders, 1);
			Tap(() => orders.viewModel.ConfirmCommand.Execute(null));
			WaitForPage<InspectionManagerPage>();
			return inspection;
		}

		[Fact]
		public void AnInspectionOfAWorkOrderWithATypicalViolationIsUploadedWithItsPhoto()
		{
			var inspection = NewInspection();
			var detail = inspection.viewModel.detail;
			Assert.Equal(("GD20260305001", "示例二县10kV示例一线改造工程", "2026-03-05", "国网示例二县供电公司"), (detail.DayCode, detail.ProId, detail.StartDate, detail.ViolationUnit));
			Assert.Equal(("孙七", "示例二县公司"), (detail.Inspectionors, detail.InspectionUnit));
			OnMain(() => { detail.InspectionDate = "2026-03-05"; inspection.viewModel.pageModel.InspectionMode = "现场巡查"; return 0; });

			Tap(() => inspection.viewModel.AddCommand.Execute(null));
			var violation = WaitForPage<ViolationManagerPage>();
			var model = violation.viewModel.pageModel;
			Assert.Equal(new[] { "郑一", "王二" }, model.ViolationPersonSource.Select(p => p.Key));
			Tap(() => model.IsTypicalViolation = "是");
			Tap(() => violation.viewModel.ViolationCommand.Execute(null));
			var clauses = WaitForPage<ChoiceViolationListPage>();
			WaitFor(() => clauses.viewModel?.pageModel.details.Count == 8);
			Tap(() => clauses.viewModel.ChangeViolationType("严重违章"));
			Assert.Equal(new[] { "3", "4", "5" }, clauses.viewModel.pageModel.details.Select(c => c.Id));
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
			Assert.Equal("高处作业未正确使用安全带", Assert.Single(inspection.viewModel.pageModel.details).ViolationClause);

			Tap(() => inspection.viewModel.UpdateCommand.Execute(null));
			var records = WaitForPage<InspectionRecordListPage>();
			WaitFor(() => Stored("attaches").Count == 1);
			var uploaded = Assert.Single(Stored("inspections"));
			Assert.Equal(("GD20260305001", "现场巡查", "孙七", "2026-03-05"), ((string)uploaded["DayCode"], (string)uploaded["InspectionMode"], (string)uploaded["Inspectors"], (string)uploaded["InspectionDate"]));
			var sent = Assert.Single(uploaded["violations"].AsArray());
			Assert.Equal(("3:高处作业未正确使用安全带", "王二"), ((string)sent["ViolationClause"], (string)sent["ViolationStaff"]));
			Assert.Equal((string)Assert.Single(sent["dangerImages"].AsArray())["fileId"], (string)Stored("attaches")[0]["id"]);
			WaitFor(() => records.viewModel?.pageModel.details.FirstOrDefault()?.State == "已上传");
			Assert.Equal("1", records.viewModel.pageModel.details[0].ViolationNum);
		}
	}
}
