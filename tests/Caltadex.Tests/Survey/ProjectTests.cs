using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using Caltadex.Server;
using Caltadex.Tests.App;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Survey
{
	/// <summary>The project survey's lists after zhangsan's login, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class ProjectTests : IDisposable
	{
		readonly StartTests device = new StartTests();
		internal readonly WebApplication server;

		public ProjectTests() : this(User, "Caltadex#2025") { }

		internal ProjectTests(string user, string password)
		{
			int port = FreePort();
			server = ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			Login(StartAndEnter(), password, user);
			WaitForPage<HomeTablePage>();
			var stored = ZoneInfoDao.Instance().GetAll().ToDictionary(z => z.Id, z => SurveyInfoDao.Instance().GetByColumnValue("ZoneId", z.Id).FirstOrDefault()?.Id ?? "");
			if (stored.Any())
				ProjectBLL.GetInstance().DeleteZoneInfoAndSurveyInfo(stored);
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Opens the list of the mode on the home page and waits until it lists its projects.</summary>
		internal static GetProjectListViewModel Open(string mode)
		{
			var page = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
			page.IsSubmit = mode;
			OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).PushAsync(page));
			WaitForPage<GetProjectListPage>();
			var viewModel = OnMain(() => (GetProjectListViewModel)page.Content.BindingContext);
			WaitFor(() => viewModel.projectInfoList.Any());
			return viewModel;
		}

		/// <summary>Checks the zones and taps the list's button, then waits until it has gone back.</summary>
		internal static void CheckAndSend(GetProjectListViewModel viewModel, params string[] zoneIds)
		{
			OnMain(() =>
			{
				foreach (var id in zoneIds)
					viewModel.ChildrenHeader_Toggled(id, "ChildrenClick");
				viewModel.SaveDataCommand.Execute(null);
				return 0;
			});
			WaitFor(() => !(((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage is GetProjectListPage));
		}

		static List<string> Listed(GetProjectListViewModel viewModel) =>
			OnMain(() => viewModel.projectInfoList.SelectMany(p => p.Select(z => p.UpperProjectName + "/" + z.ProjectName)).ToList());

		[Fact]
		public void TheUsersProjectsDownloadedFromTheServerAreStoredAndListed()
		{
			var web = Open("getProjectPage");
			Assert.Equal(new[] { "城西配网新建工程/城西1号台区", "示例10kV线路改造工程/示例10kV线路改造工程", "示例10kV线路改造工程/东湖台区" }, Listed(web));
			CheckAndSend(web, "Z2");

			Assert.Equal(new[] { "Z2" }, ZoneInfoDao.Instance().GetAll().Select(z => z.Id));
			Assert.Equal(new[] { "示例10kV线路改造工程/东湖台区" }, Listed(Open("submitProjectPage")));
		}

		[Fact]
		public void ASubmittedZoneIsSentWithItsPointsAndStoredByTheServer()
		{
			CheckAndSend(Open("getProjectPage"), "Z3");
			string surveyId = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id;
			PointInfoDao.Instance().InsertAll(new[] { new PointInfo { Id = "PT1", SurveyId = surveyId, Type = "rod", Code = 1, Latitude = 30.5, Longitude = 114.3 } });
			CellModelInfoForPointDao.Instance().InsertAll(new[] { new CellModelInfoForPoint { MainId = "PT1", Key = "ROD_CODE", FormLabel = "杆号", FormValue = "N1" } });

			CheckAndSend(Open("submitProjectPage"), "Z3");

			var zone = server.Services.GetRequiredService<Store>().List("zones").Single(z => (string)z["id"] == "Z3");
			Assert.Equal(surveyId, (string)zone["survey"]["surveyid"]);
			Assert.Equal("5", (string)zone["state"]);
			var point = zone["survey"]["points"].AsArray().Single();
			Assert.Equal("N1", (string)point["object"].AsArray().Single()["FormValue"]);
			Assert.Equal(1, SurveyInfoDao.Instance().Get(surveyId).Checked);
		}

		[Fact]
		public void TheSurveyStateFilterListsOnlyTheZonesInTheChosenState()
		{
			CheckAndSend(Open("getProjectPage"), "Z2", "Z3");
			ProjectBLL.GetInstance().UpdateServeyState(SurveyInfoDao.Instance().GetByColumnValue("ZoneId", "Z3").Single().Id, "6");
			var local = Open("submitProjectPage");

			OnMain(() => local.CompositeSelectItems = new Dictionary<string, string> { ["SurveyStateValue"] = "6" });
			Assert.Equal(new[] { "城西配网新建工程/城西1号台区" }, Listed(local));
			OnMain(() => local.CompositeSelectItems = new Dictionary<string, string> { ["SurveyStateValue"] = "1" });
			Assert.Empty(Listed(local));
		}
	}
}
