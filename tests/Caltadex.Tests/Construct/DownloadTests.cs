using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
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
	}
}
