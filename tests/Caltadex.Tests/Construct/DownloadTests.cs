using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json.Nodes;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.DependencyInjection;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.App.StartTests;
using GetProjectListPage = Com.Caltadex.ConstructApp.FormViews.GetProjectListPage;

namespace Caltadex.Tests.Construct
{
	/// <summary>The construction download after login, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class DownloadTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public DownloadTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		static T Open<T>(T page) where T : Page
		{
			OnMain(() => { ((Page)Xamarin.Forms.Application.Current.MainPage).Navigation.PushAsync(page); return 0; });
			return WaitForPage<T>();
		}

		/// <summary>Opens the download page for the project type, checks the named project and gets it; the page closes when it is stored.</summary>
		static void Download(ProjectTypeEnum type, string projectName)
		{
			var page = BeanFactory.Instance().GetBean<GetProjectListPage>(typeof(GetProjectListPage));
			page.projectType = type;
			Open(page);
			var viewModel = OnMain(() => (GetProjectViewModel)page.Content.BindingContext);
			AccountTests.WaitFor(() => viewModel.projectInfoList.Any(p => p.UpperProjectName == projectName));
			Thread.Sleep(500);
			OnMain(() =>
			{
				viewModel.ChildrenHeader_Toggled(viewModel.projectInfoList.Single(p => p.UpperProjectName == projectName).UpperProjectId, "GroupClick");
				viewModel.SaveDataCommand.Execute(null);
				return 0;
			});
			WaitForPage<HomeTablePage>();
		}

		[Fact]
		public void DownloadingAConstructionProjectStoresItsZonesForTheirPeriod()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			Download(ProjectTypeEnum.FUZHU, "示例台区改造工程");

			var zone = Assert.Single(ProjectBLL.GetInstance().GetALLZoneInfoByType(new List<string> { ((int)ConstructPeriodEnum.QUALITYINSPECTION).ToString() }));
			Assert.Equal(("CZ3", "示例台区标段", "示例台区改造工程", "CS3"), (zone.ProjectId, zone.ProjectName, zone.UpperProjectName, zone.SurveyId));
		}

		[Fact]
		public void APointWhoseLineHasNoLengthIsDownloadedWithAnEmptyDistance()
		{
			var survey = server.Services.GetRequiredService<Caltadex.Server.Store>().List("constructProjects").SelectMany(p => p["zones"].AsArray()).Single(z => (string)z["id"] == "CZ3")["survey"];
			survey["points"].AsArray().Single(p => (string)p["pointid"] == "CZ3-R2")["object"].AsArray().Add(new JsonObject { ["key"] = "DISTANCE", ["formValue"] = "80" });
			var line = survey["segments"].AsArray().Single(s => (string)s["segmentid"] == "CZ3-L1")["object"].AsArray();
			line.Remove(line.Single(c => (string)c["key"] == "LINE_LENGTH"));
			// A project downloaded before is overwritten (确定).
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (sender, alert) => alert.SetResult(true));
			try
			{
				AccountTests.Login(StartAndEnter(), AccountTests.Password);
				WaitForPage<HomeTablePage>();
				Download(ProjectTypeEnum.FUZHU, "示例台区改造工程");
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}

			Assert.Equal("", CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId("CZ3-R2").Single(c => c.Key == "DISTANCE").FormValue);
		}
	}
}
