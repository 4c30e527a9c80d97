using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.Json.Nodes;
using System.Threading;
using System.Threading.Tasks;
using Android.OS;
using Caltadex.Server;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Face.Forms.Droid;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The safety screens (安全管理) from the program's start, as anquan (unit U2, menu 6 and step editing 12) taps them, against the backend stand-in.</summary>
	[Collection("App start")]
	public class SafetyTests : IDisposable
	{
		const string User = "anquan", Password = "Caltadex#2031";

		/// <summary>The app's activity as MainActivity is: a PermissionActivity (the liveness view's renderer needs one) that loads the app.</summary>
		public class SafetyHost : PermissionActivity
		{
			public static SafetyHost Current;

			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				Forms.Init(this, savedInstanceState);
				Xamarin.FormsMap.Init(null);
				Current = this;
				LoadApplication(new Com.Caltadex.App.App());
			}
		}

		/// <summary>The test device, which also keeps downloaded files and reads a file as base64.</summary>
		public class FileDevice : App.StartTests.Device
		{
			protected override object Invoke(MethodInfo method, object[] args)
			{
				switch (method.Name)
				{
					case "SaveAttachment":
						string path = Path.Combine((string)base.Invoke(method.DeclaringType.GetMethod("GetAttachmentPath"), new[] { args[2] }), (string)args[1]);
						File.WriteAllBytes(path, (byte[])args[0]);
						return path;
					case "GetAttachmentDataStr": return File.Exists((string)args[0]) ? Convert.ToBase64String(File.ReadAllBytes((string)args[0])) : null;
					default: return base.Invoke(method, args);
				}
			}
		}

		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly Store store;

		public SafetyTests()
		{
			DependencyService.RegisterSingleton(DispatchProxy.Create<IDeviceEnvironment, FileDevice>());
			int port = FreePort();
			server = ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			store = server.Services.GetRequiredService<Store>();
		}

		public void Dispose() => server.StopAsync().Wait();

		static IEnumerable<Element> All(Element element) => new[] { element }.Concat(element.LogicalChildren.SelectMany(All));

		static void Tap(Element page, string text) => OnMain(() => { ((IButtonController)All(page).OfType<Button>().First(b => b.Text == text)).SendClicked(); return 0; });

		static void TapRow(Page page, string list, int index) => OnMain(() => { page.FindByName<ListView>(list).NotifyRowTapped(index, null); return 0; });

		static void TapView(View view) => OnMain(() => { ((TapGestureRecognizer)view.GestureRecognizers[0]).SendTapped(view); return 0; });

		static bool Toasted(string start)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Any(t => t.StartsWith(start));
		}

		JsonObject Plan(string id) => store.List("dayPlans").Single(p => (string)p["id"] == id).AsObject();

		JsonNode Step(string id, int step) => Plan(id)["progress"][step];

		/// <summary>The program's start on the host, login as anquan, and the home tab's 安全管理 tapped.</summary>
		static SecurityHomePage OpenSecurity()
		{
			Login(StartAndEnter(typeof(SafetyHost)), Password, User);
			WaitForPage<HomeTablePage>();
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			OnMain(() => { ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == "安全管理").BtnCommand.Execute(null); return 0; });
			return WaitForPage<SecurityHomePage>();
		}

		/// <summary>
		/// 工单 tapped on a device that holds no orders of an earlier test, then 更新 until the server's orders show. The list
		/// first shows the orders the device holds while the server's come; on the host stand-in the server's answer comes on
		/// another thread than that first reading (the device's main thread has no synchronization context), which may wipe it.
		/// </summary>
		static WorkOrderListPage OpenWorkOrders()
		{
			var security = OpenSecurity();
			Com.Caltadex.ConstructApp.BLL.SecurityBLL.GetInstance().DelectDailyOrderData();
			Tap(security, "工单");
			var list = WaitForPage<WorkOrderListPage>();
			WaitFor(() => list.viewModel != null);
			for (var until = DateTime.Now.AddSeconds(30); !OnMain(() => list.viewModel.pageModel.details.Select(d => d.Id).SequenceEqual(new[] { "D1", "D2" })); Thread.Sleep(1000))
			{
				Assert.True(DateTime.Now < until, "timed out");
				Tap(list, "更新");
			}
			return list;
		}

		static DailyControlListPage OpenDailyControl()
		{
			Tap(OpenSecurity(), "日管控");
			var list = WaitForPage<DailyControlListPage>();
			WaitFor(() => list.viewModel?.pageModel.details.Count == 3);
			return list;
		}

		[Fact]
		public void TodaysWorkOrdersOpenTheirStepsAndAStepsPhotoIsUploadedAndReported()
		{
			var list = OpenWorkOrders();
			Assert.Equal(new[] { "东村10kV线路新建工程", "西村台区改造工程" }, OnMain(() => list.viewModel.pageModel.details.Select(d => d.ProName).ToList()));

			TapRow(list, "dataList", 0);
			var order = WaitForPage<WorkProjectManagePage>();
			var steps = OnMain(() => ((WorkProjectMangeViewModel)order.Content.BindingContext).pageModel.ConstructionList);
			Assert.Equal(new[] { "站班会", "施工作业", "完工清理" }, steps.Select(s => s.ConstructionName));

			TapRow(order, "constructionList", 0);
			var step = WaitForPage<ConstructionManagePage>();
			var model = OnMain(() => ((ConstructionManageViewModel)step.BindingContext).pageModel);
			Assert.Equal("第1步：站班会", model.TitleName);
			Tap(step, "拍照");
			WaitFor(() => model.PhotoListConstruction.Count == 1);
			Assert.Contains("工程名称:东村10kV线路新建工程", model.WaterMarkSource);
			Tap(step, "提交");

			WaitForPage<WorkProjectManagePage>();
			Assert.Equal("已上传", (string)Step("D1", 1)["result"]);
			string fileId = (string)Step("D1", 1)["fileIds"][0];
			Assert.Equal(Convert.ToBase64String(File.ReadAllBytes(model.PhotoListConstruction[0])), (string)store.List("attaches").Single(a => (string)a["id"] == fileId)["source"]);
			WaitFor(() => ((WorkProjectMangeViewModel)order.Content.BindingContext).pageModel.ConstructionList[0].ConstructionState == "已上传");
		}

		[Fact]
		public void EachTapOnTheMatchsFacesOpensTheLivenessViewWhoseLicenceCheckRefusesAndNoFaceIsKept()
		{
			var list = OpenWorkOrders();
			var granted = new TaskCompletionSource<bool>();
			OnMain(() => { PermissionHandler.RequestPermissionsAsync(SafetyHost.Current, ok => granted.SetResult(ok)); return 0; });
			Assert.True(granted.Task.Wait(5000) && granted.Task.Result);
			TapRow(list, "dataList", 0);
			var order = WaitForPage<WorkProjectManagePage>();
			TapView(order.FindByName<View>("ConstructorLayout"));
			var match = WaitForPage<ConstructorMatchPage>();
			Assert.Equal(new[] { "王强", "赵敏" }, new[] { match.viewModel.pageModel.Leader.Name, match.viewModel.pageModel.SafetyOfficer.Name });

			TapView(match.FindByName<View>("LeaderImg"));
			WaitFor(() => Toasted("引擎激活失败"));
			Assert.Same(match, WaitForPage<ConstructorMatchPage>());
			Assert.Empty(AttachmentInfoForConstructoDao.Instance.GetAttachmentInfoForPointId(new List<string> { "D10" }));
			Assert.Equal("未匹配", match.viewModel.pageModel.LeaderState);

			// The liveness page, opened again, builds its view again and reaches the same refusal.
			lock (App.StartTests.Device.Toasts) App.StartTests.Device.Toasts.Clear();
			TapView(match.FindByName<View>("SafetyOfficerImg"));
			WaitFor(() => Toasted("引擎激活失败"));
			Assert.Same(match, WaitForPage<ConstructorMatchPage>());
		}

		[Fact]
		public void TheDailyControlListsThePlansOfTheUsersUnitsAndAStepShowsThePhotosTheServerHolds()
		{
			store.List("attaches").Add(new JsonObject { ["id"] = "F1", ["attachId"] = "a-f1", ["pointId"] = "D12", ["attachType"] = "0", ["source"] = Convert.ToBase64String(Encoding.UTF8.GetBytes("photo of step 2")) });
			Step("D1", 2)["fileIds"] = new JsonArray("F1");
			Step("D1", 2)["result"] = "已上传";
			var list = OpenDailyControl();
			Assert.Equal(new[] { "RJH-001", "RJH-002", "RJH-003" }, OnMain(() => list.viewModel.pageModel.details.Select(d => d.DayCode).ToList()));

			TapRow(list, "dataList", 0);
			var process = WaitForPage<ConstructionProcessPage>();
			TapRow(process, "constructionList", 1);
			var step = WaitForPage<ConstructionControlPage>();
			var model = OnMain(() => ((ConstructionControlViewModel)step.BindingContext).pageModel);
			WaitFor(() => model.PhotoListConstruction.Count == 1);
			Assert.Equal("第2步：施工作业", model.TitleName);
			Assert.Equal("photo of step 2", File.ReadAllText(model.PhotoListConstruction[0]));

			Tap(step, "返回");
			WaitForPage<ConstructionProcessPage>();
			Tap(process, "人员匹配");
			var faces = WaitForPage<PlanQueryMatchPage>();
			Assert.Equal(("王强", "赵敏"), (faces.viewModel.PrincipalName, faces.viewModel.SafetyName));
			Tap(faces, "查看照片");
			WaitFor(() => Toasted("暂无人脸照片"));
		}

		/// <summary>A search typed while the daily control's first list request is held by the server is made once that request returns.</summary>
		[Fact]
		public void ASearchTypedWhileTheDailyControlLoadsShowsItsPlansOnceTheLoadReturns()
		{
			var security = OpenSecurity();
			DailyControlListPage list;
			Monitor.Enter(store.Gate);
			try
			{
				Tap(security, "日管控");
				list = WaitForPage<DailyControlListPage>();
				WaitFor(() => list.viewModel != null);
				OnMain(() => All(list).OfType<SearchBar>().Single().Text = "RJH-002");
			}
			finally
			{
				Monitor.Exit(store.Gate);
			}
			WaitFor(() => list.viewModel.pageModel.details.Select(d => d.DayCode).SequenceEqual(new[] { "RJH-002" }));
		}

		[Fact]
		public void WeekPlansOpenTheirPeopleAndTheOrdersOfTheirWeek()
		{
			var daily = OpenDailyControl();
			Tap(daily, "菜单");
			Tap(daily, "周计划");
			var weeks = WaitForPage<WeekPlanListPage>();
			WaitFor(() => weeks.viewModel?.pageModel.details.Count == 2);
			Assert.Equal(new[] { "ZJH-001", "ZJH-002" }, OnMain(() => weeks.viewModel.pageModel.details.Select(w => w.WeekCode).ToList()));

			TapRow(weeks, "dataList", 0);
			var week = WaitForPage<WeekPlanDetailPage>();
			Tap(week, "人员名单");
			var people = WaitForPage<ConstructionPersonnelListPage>();
			var names = OnMain(() => ((ConstructionPersonnelListViewModel)people.Content.BindingContext).pageModel.details);
			WaitFor(() => names.Count == 3);
			Assert.Equal(new[] { "刘一", "陈二", "张三丰" }, names.Select(n => n.Name));

			Tap(people, "返回");
			WaitForPage<WeekPlanDetailPage>();
			Tap(week, "关联工单");
			var orders = WaitForPage<DailyControlListPage>();
			WaitFor(() => orders.viewModel?.weekPlanId == "W1" && orders.viewModel.pageModel.details.Count == 2);
			Assert.Equal(new[] { "D1", "D2" }, OnMain(() => orders.viewModel.pageModel.details.Select(d => d.Id).ToList()));
		}

		/// <summary>A week with no work orders greys its associated-orders button and leaves it off.</summary>
		[Fact]
		public void AWeekWithoutOrdersLeavesItsOrdersButtonOff()
		{
			var daily = OpenDailyControl();
			Tap(daily, "菜单");
			Tap(daily, "周计划");
			var weeks = WaitForPage<WeekPlanListPage>();
			WaitFor(() => weeks.viewModel?.pageModel.details.Count == 2);
			TapRow(weeks, "dataList", 1);
			var week = WaitForPage<WeekPlanDetailPage>();
			WaitFor(() => week.viewModel.pageModel.IsEnable == false);
			Assert.Equal("Gray", week.viewModel.pageModel.WorkOrderColor);
		}

		/// <summary>
		/// The list's upload checks the stored face photos online: the leader's matches the face registered on his user, the
		/// safety officer's does not; the states and the photos go to the server as the match of the order.
		/// </summary>
		[Fact]
		public void TheOnlineFaceCheckMarksEachFaceAndSendsTheMatchWithItsPhotos()
		{
			var list = OpenWorkOrders();
			var faces = new[] { ("0", "1102", "face of 1102"), ("1", "1103", "someone else") }.Select(f =>
			{
				var face = new AttachmentInfoForConstruct { Id = Guid.NewGuid().ToString("N"), AttachId = Guid.NewGuid().ToString("N"), AttachType = "0", PointId = "D10", MainId = "D10", PointType = f.Item2, ImageType = f.Item1, Status = AttachmentStateEnum.待上传 };
				var root = DeviceEnvironmentProxy.GetInstance().GetAppDataRootPath();
				File.WriteAllText(Path.Combine(Directory.CreateDirectory(Path.Combine(root, "db", "image")).FullName, face.Id), f.Item3);
				File.WriteAllText(Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0"), face.AttachId + ".jpg"), f.Item3);
				AttachmentInfoForConstructoDao.Instance.InsertOrReplace(face);
				return face;
			}).ToList();

			Tap(list, "上传");
			WaitFor(() => (string)Plan("D1")["principalState"] == "匹配成功");
			Assert.Equal("匹配失败", (string)Plan("D1")["safetyState"]);
			Assert.Equal(new[] { faces[0].Id, faces[1].Id }, Step("D1", 0)["fileIds"].AsArray().Select(f => (string)f));
			WaitFor(() => store.List("attaches").Count(a => faces.Any(f => f.Id == (string)a["id"])) == 2);
		}

		/// <summary>A plan's people: one taken off, none chosen refused without a request, a team member added.</summary>
		[Fact]
		public void APlansPeopleAreTakenOffAndAddedFromItsTeam()
		{
			var list = OpenDailyControl();
			TapRow(list, "dataList", 0);
			Tap(WaitForPage<ConstructionProcessPage>(), "人员名单");
			var people = WaitForPage<PersonListInDailyControlListPage>();
			var details = OnMain(() => ((PersonListInDailyControlListViewModel)people.Content.BindingContext).pageModel.details);
			WaitFor(() => details.Count == 2);
			OnMain(() =>
			{
				var cell = (ViewCell)people.FindByName<ListView>("dataList").ItemTemplate.CreateContent();
				cell.BindingContext = details.Single(d => d.Name == "陈二");
				((IButtonController)All(cell.View).OfType<Button>().Single(b => b.Text == "删除")).SendClicked();
				return 0;
			});
			WaitFor(() => Plan("D1")["people"].AsArray().Count == 1);
			WaitFor(() => details.Count == 1);

			Tap(people, "添加");
			var choice = WaitForPage<ChoiceTeamPersonListPage>();
			var team = OnMain(() => ((ChoiceTeamPersonListViewModel)choice.Content.BindingContext).pageModel.details);
			WaitFor(() => team.Count == 3);
			Assert.Equal(new[] { "陈二", "张三丰", "李四海" }, team.Select(p => p.Name));
			Tap(choice, "确认");
			WaitFor(() => Toasted("请选择需要添加的人员"));

			OnMain(() =>
			{
				var cell = (ViewCell)choice.FindByName<ListView>("dataList").ItemTemplate.CreateContent();
				cell.BindingContext = team.Single(p => p.Name == "张三丰");
				var tick = All(cell.View).OfType<Image>().Single();
				((TapGestureRecognizer)tick.GestureRecognizers[0]).SendTapped(tick);
				return 0;
			});
			Tap(choice, "确认");
			WaitForPage<PersonListInDailyControlListPage>();
			Assert.Equal(new[] { "CP1", "CP3" }, Plan("D1")["people"].AsArray().Select(p => (string)p));
			WaitFor(() => ((PersonListInDailyControlListViewModel)people.Content.BindingContext).pageModel.details.Select(d => d.Name).SequenceEqual(new[] { "刘一", "张三丰" }));
		}

		/// <summary>The application to void a plan: refused without a reason (no request), kept with one, refused by the server the second time.</summary>
		[Fact]
		public void TheVoidApplicationNeedsAReasonAndIsTakenOnce()
		{
			var list = OpenDailyControl();
			TapRow(list, "dataList", 1);
			Tap(WaitForPage<ConstructionProcessPage>(), "作废申请");
			var cancel = WaitForPage<ConstructionCancelPage>();
			var model = OnMain(() => (ConstructionCancelViewModel)cancel.BindingContext);
			Tap(cancel, "提交");
			WaitFor(() => Toasted("请填写作废原因"));
			Assert.Equal("执行中", (string)Plan("D2")["state"]);

			OnMain(() => model.CancelReason = "配变未到货");
			Tap(cancel, "提交");
			WaitForPage<ConstructionProcessPage>();
			Assert.Equal(("作废申请中", "配变未到货"), ((string)Plan("D2")["state"], (string)Plan("D2")["cancelReason"]));

			Tap(WaitForPage<ConstructionProcessPage>(), "作废申请");
			cancel = WaitForPage<ConstructionCancelPage>();
			OnMain(() => ((ConstructionCancelViewModel)cancel.BindingContext).CancelReason = "再次申请");
			Tap(cancel, "提交");
			WaitFor(() => Toasted("该工单已提交作废申请"));
			Assert.Equal("配变未到货", (string)Plan("D2")["cancelReason"]);
		}

		/// <summary>A step submitted without a photo is refused with an alert, and nothing reaches the server.</summary>
		[Fact]
		public void AStepWithoutAPhotoIsNotSubmitted()
		{
			var alerts = new List<string>();
			MessagingCenter.Subscribe<Page, Xamarin.Forms.Internals.AlertArguments>(this, "Xamarin.SendAlert", (page, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
			try
			{
				var list = OpenWorkOrders();
				TapRow(list, "dataList", 1);
				TapRow(WaitForPage<WorkProjectManagePage>(), "constructionList", 0);
				var step = WaitForPage<ConstructionManagePage>();
				Tap(step, "提交");
				WaitFor(() => { lock (alerts) return alerts.Contains("请添加图片"); });
				Assert.Equal("未完成", (string)Step("D2", 1)["result"]);
				Assert.DoesNotContain(store.List("attaches"), a => a["userId"] != null);
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, Xamarin.Forms.Internals.AlertArguments>(this, "Xamarin.SendAlert");
			}
		}
	}
}
