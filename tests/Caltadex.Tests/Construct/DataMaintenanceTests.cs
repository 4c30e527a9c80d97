using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.Json.Nodes;
using System.Threading;
using Caltadex.Server;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>资料维护 (the supervision logs and the PMS pack projects' files), after zhaoliu (city unit U1) logs in, against the backend stand-in.</summary>
	[Collection("App start")]
	public class DataMaintenanceTests : IDisposable
	{
		/// <summary>The test device, which also keeps the files the app saves as attachments.</summary>
		public class FileDevice : App.StartTests.Device
		{
			protected override object Invoke(MethodInfo method, object[] args)
			{
				// As on the device, a file that is gone reads as no data.
				if (method.Name == "GetAttachmentDataSource" && !File.Exists((string)args[0]))
					return null;
				if (method.Name != "SaveAttachment")
					return base.Invoke(method, args);
				string path = Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "attach", (string)args[2])).FullName, (string)args[1]);
				File.WriteAllBytes(path, (byte[])args[0]);
				return path;
			}
		}

		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;
		readonly List<string> alerts = new List<string>();
		readonly string today = DateTime.Now.ToString("yyyy-MM-dd"), yesterday = DateTime.Now.AddDays(-1).ToString("yyyy-MM-dd");

		public DataMaintenanceTests()
		{
			DependencyService.RegisterSingleton(DispatchProxy.Create<IDeviceEnvironment, FileDevice>());
			int port = FreePort();
			server = ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			// Each question is answered yes; its text is kept.
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, alert) => { lock (alerts) alerts.Add(alert.Message); alert.SetResult(true); });
			Login(StartAndEnter(), "Caltadex#2028", "zhaoliu");
			WaitForPage<HomeTablePage>();
			// The device keeps no projects or logs of an earlier test.
			ProjectInLogInfoDao.Instance().DeleteByIds(ProjectInLogInfoDao.Instance().Select(p => p.Id).ToList());
			LogInfoDao.Instance().DeleteByIds(LogInfoDao.Instance().Select(l => l.Id).ToList());
		}

		public void Dispose()
		{
			MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			server.StopAsync().Wait();
		}

		JsonArray Kept(string list) => server.Services.GetRequiredService<Store>().List(list);

		/// <summary>The files uploaded (the store also holds the pictures it is seeded with, which no user uploaded).</summary>
		List<JsonNode> Uploads() => Kept("attaches").Where(a => a["userId"] != null).ToList();

		static bool Toasted(string text)
		{
			lock (App.StartTests.Device.Toasts) return App.StartTests.Device.Toasts.Contains(text);
		}

		bool Alerted(string text)
		{
			lock (alerts) return alerts.Contains(text);
		}

		/// <summary>Taps 资料维护 on the home tab, then the entry of that name.</summary>
		static void Open(string entry)
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			WaitFor(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource?.Any(m => m.Name == "资料维护") == true);
			OnMain(() => { ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == "资料维护").BtnCommand.Execute(null); return 0; });
			var hub = WaitForPage<ProjectStatisticsPage>();
			OnMain(() => { ((IButtonController)((StackLayout)hub.Content).Children.OfType<Button>().Single(b => b.Text == entry)).SendClicked(); return 0; });
		}

		static void Run(Action action) => OnMain(() => { action(); return 0; });

		/// <summary>Waits for the check, which may meet a list that an answer is filling on another thread.</summary>
		static void Until(Func<bool> check) => WaitFor(() =>
		{
			try { return check(); }
			catch (Exception e) when (e is InvalidOperationException || e is ArgumentOutOfRangeException) { return false; }
		});

		/// <summary>The new log's page of the project stored on the device, with the log's date, text and temperatures.</summary>
		static LogDetailPage WriteLog(LogListPage logs, string date, string body, string max = null, string min = null)
		{
			var page = BeanFactory.Instance().GetBean<LogDetailPage>(typeof(LogDetailPage));
			var shown = page.viewModel;
			Thread.Sleep(500);
			Run(() => logs.viewModel.WriteLogCommand.Execute(null));
			WaitForPage<LogDetailPage>();
			Until(() => page.viewModel != null && page.viewModel != shown);
			Run(() =>
			{
				var log = page.viewModel.detail;
				(log.LogDate, log.LogBody, log.DayWeather, log.MaxTemperature, log.MinTemperature) = (date, body, "晴", max, min);
			});
			return page;
		}

		/// <summary>Taps the photo row's camera button, which adds the photo the camera sees.</summary>
		static void TakePhoto(LogDetailPage page)
		{
			int count = page.viewModel.pageModel.PhotoList.Count;
			Run(() => ((IButtonController)page.FindByName<PhotoListView>("ScenePhoto").Children.OfType<Button>().Single()).SendClicked());
			Until(() => page.viewModel.pageModel.PhotoList.Count == count + 1);
		}

		[Fact]
		public void AProjectIsFetchedAndItsLogsWrittenWithPhotosAndUploadedFromTheirPageAndFromTheList()
		{
			Open("监理日志");
			var projects = WaitForPage<LogProjectListPage>();
			Assert.Empty(projects.viewModel.pageModel.details);

			Run(() => projects.viewModel.GetProjectCommand.Execute(null));
			var fetch = WaitForPage<LogGetProjectListPage>();
			Until(() => fetch.viewModel?.pageModel.details.Count == 4);
			Run(() => { fetch.viewModel.InitCheckedDatas("L1"); fetch.viewModel.ConfirmCommand.Execute(null); });

			projects = WaitForPage<LogProjectListPage>();
			Until(() => projects.viewModel.pageModel.details.Select(p => $"{p.ProName} {p.JlName}").SequenceEqual(new[] { "示例10kV配网新建工程 示例监理公司" }));
			Run(() => ((ListView)projects.FindByName("dataList")).NotifyRowTapped(0, null));
			var logs = WaitForPage<LogListPage>();

			// Yesterday's log is saved on the device; today's is uploaded from its page.
			var detail = WriteLog(logs, yesterday, "基础开挖，完成2基。");
			TakePhoto(detail);
			Run(() => detail.viewModel.SaveCommand.Execute(null));
			logs = WaitForPage<LogListPage>();
			Until(() => logs.viewModel.logDetailList.Count == 1 && logs.viewModel.logDetailList[0].UploadState == "待上传");
			detail = WriteLog(logs, today, "立杆3基，拉线安装完成。", "20", "8");
			TakePhoto(detail);
			Run(() => detail.viewModel.UploadCommand.Execute(null));

			// The log is kept with its photo's id, then the photo's file under that id.
			Until(() => Uploads().Count == 1);
			JsonNode kept = Kept("supervisorLogs").Single(l => (string)l["logDate"] == today);
			Assert.Equal(("L1", "立杆3基，拉线安装完成。", "赵六"), ((string)kept["proId"], (string)kept["logBody"], (string)kept["created"]));
			Assert.Equal((string)kept["imgIds"][0], (string)Uploads()[0]["id"]);
			Assert.Equal((string)kept["id"], (string)Uploads()[0]["pointId"]);

			// The list uploads the checked logs, and then their photos.
			logs = WaitForPage<LogListPage>();
			Until(() => logs.viewModel.logDetailList.Count == 2);
			Thread.Sleep(500);
			Run(() => { logs.BatchUploadClicked(null, EventArgs.Empty); logs.viewModel.InitCheckedDatas(logs.viewModel.logDetailList.Single(l => l.LogDate == yesterday).Id, false); logs.viewModel.UploadCommand.Execute(null); });
			Until(() => Uploads().Count == 2);
			kept = Kept("supervisorLogs").Single(l => (string)l["logDate"] == yesterday);
			Assert.Equal(((string)kept["imgIds"][0], (string)kept["id"]), ((string)Uploads()[1]["id"], (string)Uploads()[1]["pointId"]));
			Until(() => logs.viewModel.logDetailList.Count == 2 && logs.viewModel.logDetailList.All(l => l.UploadState == "已上传"));
		}

		[Fact]
		public void TheLogFormRefusesAnEmptyDateOrTextNoPhotoALaterDateAndReversedTemperaturesAndTheServerASecondLogOfADay()
		{
			ProjectInLogBLL.GetInstance().SaveProjectDatas(new List<ProjectListDetail> { new ProjectListDetail { Id = "L1", ProName = "示例10kV配网新建工程", ProYear = "2", ProBatch = "3", ProMunicipalCompany = "U1", JlName = "示例监理公司", GetProTime = "2026-03-01 08:00:00" } });
			Open("监理日志");
			var projects = WaitForPage<LogProjectListPage>();

			// A project on the device is not fetched again.
			Run(() => projects.viewModel.GetProjectCommand.Execute(null));
			var fetch = WaitForPage<LogGetProjectListPage>();
			Until(() => fetch.viewModel?.pageModel.details.Count == 4);
			Run(() => { fetch.viewModel.InitCheckedDatas("L1"); fetch.viewModel.ConfirmCommand.Execute(null); });
			Until(() => Toasted("示例10kV配网新建工程项目已存在不可重复获取"));
			Run(() => fetch.viewModel.FinishCommand.Execute(null));

			projects = WaitForPage<LogProjectListPage>();
			Run(() => ((ListView)projects.FindByName("dataList")).NotifyRowTapped(0, null));
			var logs = WaitForPage<LogListPage>();
			var detail = WriteLog(logs, null, "");
			Action<string> refused = message =>
			{
				Run(() => detail.viewModel.SaveCommand.Execute(null));
				Until(() => Alerted(message));
			};
			refused("日志日期不能为空");
			Run(() => detail.viewModel.detail.LogDate = today);
			refused("日志正文不能为空");
			Run(() => detail.viewModel.detail.LogBody = "基础浇筑。");
			refused("请先添加现场照片");
			TakePhoto(detail);
			Run(() => detail.viewModel.detail.LogDate = DateTime.Now.AddDays(1).ToString("yyyy-MM-dd"));
			refused("日志日期只能选择当天或当天之前的日期");
			Run(() => (detail.viewModel.detail.LogDate, detail.viewModel.detail.MaxTemperature, detail.viewModel.detail.MinTemperature) = ("2026-03-02", "10", "20"));
			refused("最低气温不能高于最高气温");
			Assert.Empty(LogInfoDao.Instance().QueryDatasByProId("L1"));

			// The server holds a log of 2026-03-02 already: the upload is refused and the log stays on the device, not uploaded.
			Run(() => { detail.viewModel.detail.MinTemperature = "5"; detail.viewModel.UploadCommand.Execute(null); });
			Until(() => Toasted("该日期已上传日志，不能重复上传"));
			Assert.Equal("待上传", LogInfoDao.Instance().QueryDatasByProId("L1").Single().UploadState);
			Assert.Equal(new[] { "SL1" }, Kept("supervisorLogs").Where(l => (string)l["logDate"] == "2026-03-02").Select(l => (string)l["id"]));

			// A second log of that day is refused on the device.
			Run(() => detail.viewModel.BackCommand.Execute(null));
			logs = WaitForPage<LogListPage>();
			detail = WriteLog(logs, "2026-03-02", "复测。");
			TakePhoto(detail);
			refused("本工程已存在此日期的日志数据");
			Assert.Single(LogInfoDao.Instance().QueryDatasByProId("L1"));
		}

		[Fact]
		public void LogsWhosePhotoFilesAreGoneAreUploadedFromTheirPageAndFromTheListWhichThenGoOn()
		{
			ProjectInLogBLL.GetInstance().SaveProjectDatas(new List<ProjectListDetail> { new ProjectListDetail { Id = "L1", ProName = "示例10kV配网新建工程", ProYear = "2", ProBatch = "3", ProMunicipalCompany = "U1", JlName = "示例监理公司", GetProTime = "2026-03-01 08:00:00" } });
			Open("监理日志");
			var projects = WaitForPage<LogProjectListPage>();
			Run(() => ((ListView)projects.FindByName("dataList")).NotifyRowTapped(0, null));
			var logs = WaitForPage<LogListPage>();
			var detail = WriteLog(logs, yesterday, "基础开挖，完成2基。");
			TakePhoto(detail);
			var photos = detail.viewModel.pageModel.PhotoList.ToList();
			Run(() => detail.viewModel.SaveCommand.Execute(null));
			logs = WaitForPage<LogListPage>();
			detail = WriteLog(logs, today, "立杆3基，拉线安装完成。");
			TakePhoto(detail);
			photos.AddRange(detail.viewModel.pageModel.PhotoList);

			// Both photos' files are deleted on the device: only the logs are sent, and each page goes on as after its upload.
			photos.ForEach(File.Delete);
			Run(() => detail.viewModel.UploadCommand.Execute(null));
			logs = WaitForPage<LogListPage>();
			Until(() => logs.viewModel.logDetailList.Count == 2);
			Thread.Sleep(500);
			Run(() => { logs.BatchUploadClicked(null, EventArgs.Empty); logs.viewModel.InitCheckedDatas(logs.viewModel.logDetailList.Single(l => l.LogDate == yesterday).Id, false); logs.viewModel.UploadCommand.Execute(null); });
			Until(() => logs.viewModel.logDetailList.Count == 2 && logs.viewModel.logDetailList.All(l => l.UploadState == "已上传"));
			Assert.Empty(Uploads());
		}

		[Fact]
		public void TheQueriedProjectsUploadedLogsAreReadBackByMonthAndOpenReadOnly()
		{
			Open("监理日志");
			var projects = WaitForPage<LogProjectListPage>();
			Run(() => projects.viewModel.QueryLogCommand.Execute(null));
			var query = WaitForPage<QueryLogListPage>();
			Until(() => query.viewModel?.pageModel.details.Count == 4);
			Assert.Equal(new[] { "示例10kV配网新建工程 3", "示例县低压新建工程 0" }, OnMain(() => query.viewModel.pageModel.details.Take(2).Select(p => $"{p.ProName} {p.UploadLogNum}").ToList()));

			// The year 2026 (key 2) leaves out the 2025 project.
			Run(() => { query.viewModel.pageModel.Year = "2"; query.viewModel.YearPickerChange(); });
			Until(() => query.viewModel.pageModel.details.Select(p => p.Id).SequenceEqual(new[] { "L1", "L2", "L4" }));
			Run(() => ((ListView)query.FindByName("dataList")).NotifyRowTapped(0, null));
			var logs = WaitForPage<LogListPage>();
			Until(() => logs.viewModel?.logDetailList.Count == 3);
			Assert.Equal(new[] { "2026-03", "2026-02" }, OnMain(() => logs.viewModel.logInfoList.Select(g => g.Date).ToList()));

			Thread.Sleep(500);
			Run(() => logs.MonthHandle(null, EventArgs.Empty));
			var month = WaitForPage<ChoiceYearPage>();
			Until(() => month.viewModel?.pageModel.details.Count == 12);
			Run(() => { month.viewModel.InitCheckedDatas("02月"); month.viewModel.SureCommand.Execute(null); });
			logs = WaitForPage<LogListPage>();
			Until(() => logs.viewModel.logDetailList.Select(l => l.Id).SequenceEqual(new[] { "SL3" }));
			Assert.Equal(("26", "周四", "示例监理公司"), (logs.viewModel.logDetailList[0].DetailDay, logs.viewModel.logDetailList[0].Day, logs.viewModel.logDetailList[0].BelongUnit));

			Thread.Sleep(500);
			Run(() => ((ListView)logs.FindByName("dataList")).NotifyRowTapped(0, 0, null));
			var detail = WaitForPage<LogDetailPage>();
			Until(() => detail.viewModel?.detail.Id == "SL3");
			Assert.Equal(("日志详情", false, "施工准备，材料进场。"), (detail.viewModel.pageModel.LogTitle, detail.viewModel.pageModel.IsEnable, detail.viewModel.detail.LogBody));
		}

		[Fact]
		public void APackProjectsSingleProjectKeepsItsFilesByTypeAndAFileIsDownloadedUploadedAndDeleted()
		{
			Open("项目资料");
			var packs = WaitForPage<PackProjectListPage>();
			Until(() => packs.viewModel?.projectInfoList.Count == 3);
			Assert.Equal("示例市2026年第一批配网打包工程 国网示例市供电公司 2", OnMain(() => { var p = packs.viewModel.projectInfoList[0]; return $"{p.Xmmc} {p.Ssdwmc} {p.Dtgcgs}"; }));

			Run(() => packs.projectListView.NotifyRowTapped(0, null));
			var singles = WaitForPage<SingleProjectPage>();
			Until(() => singles.viewModel?.projectInfoList.Count == 2);
			Run(() => singles.projectListView.NotifyRowTapped(0, null));
			var files = WaitForPage<PhotoUploadPage>();
			Until(() => files.viewModel?.details.Count == 3);
			Assert.Equal(new[] { "竣工图 1", "竣工验收报告 0", "施工现场照片 0" }, OnMain(() => files.viewModel.details.Select(d => $"{d.name} {d.imagePaths.Count}").ToList()));

			// The drawing is downloaded to the path the list names.
			var drawing = files.viewModel.details[0].imagePaths.Single();
			Run(() => files.viewModel.Download(drawing));
			Until(() => File.Exists(drawing.Key));
			Assert.Equal("竣工图一.png", Path.GetFileName(drawing.Key));

			// A photo of the site is uploaded to its type, then deleted.
			OnMain(() => files.viewModel.Upload(files.viewModel.details[2]));
			Until(() => files.viewModel.details.Count == 3 && files.viewModel.details[2].imagePaths.Count == 1);
			JsonArray kept = Kept("packProjects")[0]["projects"][0]["files"].AsArray();
			Assert.Equal(new[] { "FT1", "FT3" }, kept.Select(f => (string)f["fileTypeId"]));
			Run(() => files.viewModel.Delete(files.viewModel.details[2].imagePaths.Single()));
			Until(() => files.viewModel.details.Count == 3 && files.viewModel.details[2].imagePaths.Count == 0);
			Assert.Equal(new[] { "F1" }, kept.Select(f => (string)f["fileId"]));
		}
	}
}
