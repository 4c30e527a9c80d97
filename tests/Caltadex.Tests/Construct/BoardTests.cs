using System;
using System.Collections.Generic;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ContentViews;
using Com.Caltadex.ConstructApp.FormViews;
using Com.Caltadex.ConstructApp.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The management boards and material statistics, after zhangsan (city unit U1) logs in, against the backend stand-in.</summary>
	[Collection("App start")]
	public class BoardTests : IDisposable
	{
		readonly App.StartTests device = new App.StartTests();
		readonly WebApplication server;

		public BoardTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
			Login(StartAndEnter(), "Caltadex#2025");
			WaitForPage<HomeTablePage>();
		}

		public void Dispose() => server.StopAsync().Wait();

		/// <summary>Shows the page as the home page does, then the rows of its board once they have come.</summary>
		static List<string> Show<T>(T page, string name, Func<object, IList<ManagementBoardDetail>> rows, int count) where T : Page
		{
			OnMain(() => NavigationUtils.Push(page));
			var view = page.FindByName<View>(name);
			WaitFor(() => rows(view)?.Count == count);
			return OnMain(() => rows(view).Select(r => string.Join(" ", r.FirstColumnValue, r.SecondColumnValue, r.ThirdColumnValue, r.FourthColumnValue, r.FifthColumnValue, r.SixthColumnValue)).ToList());
		}

		static IList<ManagementBoardDetail> BoardRows(object view) => ((ManagementBoardPage)view).viewModel?.pageModel.managementBoardList;

		[Fact]
		public void TheCityBoardCountsItsCountiesProjectsAndACountyOpensItsTeams()
		{
			var city = BeanFactory.Instance().GetBean<MunicipalBoardPage>(typeof(MunicipalBoardPage));
			city.companyName = "示例市";
			city.conditionDatas = new KanBanModel { lstYear = new List<string> { "2" }, lstBatch = new List<string> { "3" }, fdProFessionalType = new List<string>(), sortName = "" };
			Assert.Equal(new[] { "国网示例县供电公司 3 3 2 1 53%", "国网示例二县供电公司 1 0 0 0 0%" }, Show(city, "managementBoardPageView", BoardRows, 2));
			var board = city.FindByName<ManagementBoardPage>("managementBoardPageView").viewModel.pageModel;
			Assert.Equal(new[] { "4", "75%", "50%", "25%", "40%" }, new[] { board.TotalNumber, board.CrossPile, board.StartProject, board.Completed, board.ConstructionProgress });

			// A county's row opens the county board on that county, with the same filter.
			var county = BeanFactory.Instance().GetBean<CountyBoardPage>(typeof(CountyBoardPage));
			OnMain(() => { city.FindByName<ManagementBoardPage>("managementBoardPageView").viewModel.ItemEvent(board.managementBoardList[0]); return 0; });
			WaitForPage<CountyBoardPage>();
			var teams = county.FindByName<ManagementBoardPage>("managementBoardPageView");
			WaitFor(() => teams.viewModel?.pageModel.managementBoardList.Count == 2);
			Assert.Equal(new[] { "示例县施工一班", "示例县施工二班" }, OnMain(() => teams.viewModel.pageModel.managementBoardList.Select(r => r.FirstColumnValue).ToList()));
			Assert.Equal("3", OnMain(() => teams.viewModel.pageModel.TotalNumber));
		}

		[Fact]
		public void AResetFilterDropsTheProjectTypesConfirmedBefore()
		{
			var city = BeanFactory.Instance().GetBean<MunicipalBoardPage>(typeof(MunicipalBoardPage));
			city.companyName = "示例市";
			city.conditionDatas = new KanBanModel { lstYear = new List<string> { "2" }, lstBatch = new List<string> { "3" }, fdProFessionalType = new List<string>(), sortName = "" };
			Show(city, "managementBoardPageView", BoardRows, 2);
			var board = city.FindByName<ManagementBoardPage>("managementBoardPageView");

			// 筛选, 农网工程, 确定: only that type's project is counted.
			ControlTests.Tap(board, "筛选");
			ControlTests.Tap(board, "农网工程");
			ControlTests.Tap(board, "确定");
			WaitFor(() => board.viewModel.pageModel.TotalNumber == "1");

			// 筛选, 重置, 确定: no project type is asked for any more.
			ControlTests.Tap(board, "筛选");
			ControlTests.Tap(board, "重置");
			ControlTests.Tap(board, "确定");
			Assert.Empty(OnMain(() => board.viewModel.kanBanModel.fdProFessionalType));
		}

		[Fact]
		public void TheMaterialStatisticsFollowTheTypeAndLastWeeksDates()
		{
			var statistics = BeanFactory.Instance().GetBean<CityStatisticsPage>(typeof(CityStatisticsPage));
			statistics.statisticsModel = new StatisticsModel { yearList = new List<string>(), batchList = new List<string>(), fdProFessionalType = new List<string>(), countyList = new List<string>(), sortName = "验收率", materialType = "柱上变压器" };
			Assert.Equal(new[] { "国网示例县供电公司 3 2 67% 33% 100%", "国网示例二县供电公司 1 1 100% 100% 0%" }.Reverse(),
				Show(statistics, "managementStatisticsPageView", v => ((ManagementStatisticsPage)v).viewModel?.pageModel.managementStatisticsList.Cast<ManagementBoardDetail>().ToList(), 2));

			// Last week holds none of the seed's arrivals (March 2026).
			var view = statistics.FindByName<ManagementStatisticsPage>("managementStatisticsPageView");
			OnMain(() => { view.viewModel.LastWeekCommand.Execute(null); return 0; });
			WaitFor(() => view.viewModel.pageModel.TotalNumber == "0" && view.viewModel.pageModel.managementStatisticsList.All(r => r.SecondColumnValue == "0"));
			Assert.Equal(DateTime.Now.AddDays(-7).ToString("yyyy"), view.startDateLabel.Text.Substring(0, 4));
		}

		[Fact]
		public void TheFireHiddenDangersAreCountedPerUnitAndATappedUnitShowsItsOwnAndBackClimbs()
		{
			var page = BeanFactory.Instance().GetBean<HiddenDangerStatisticsPage>(typeof(HiddenDangerStatisticsPage));
			OnMain(() => NavigationUtils.Push(page));
			Func<string> rows = () => OnMain(() => HiddenDangerTests.Statistics(page));
			WaitFor(() => page.BindingContext != null);
			var viewModel = (HiddenDangerStatisticsViewModel)page.BindingContext;
			WaitFor(() => viewModel.pageModel.details.Count == 2);
			Assert.Equal("国网示例县供电公司 1 0 1, 国网示例二县供电公司 3 1 2", rows());

			OnMain(() => { ((ListView)page.FindByName("dataList")).NotifyRowTapped(0, null); return 0; });
			WaitFor(() => viewModel.pageModel.details.FirstOrDefault()?.Id == "T1");
			Assert.Equal("示例县施工一班 1 0 1, 示例县施工二班 0 0 0", rows());

			OnMain(() => { viewModel.BackCommand.Execute(null); return 0; });
			WaitFor(() => viewModel.pageModel.details.FirstOrDefault()?.Id == "U2");
			Assert.IsType<HiddenDangerStatisticsPage>(CurrentPage());
		}
	}
}
