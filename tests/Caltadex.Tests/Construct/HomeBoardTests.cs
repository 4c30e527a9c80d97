using System;
using System.Linq;
using System.Threading;
using Caltadex.Tests.Account;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.ContentViews;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.Account.AccountTests;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Construct
{
	/// <summary>The management board (管理看板) and material statistics (物资管理) that each role's leader opens from the home tab, against the backend stand-in.</summary>
	[Collection("App start")]
	public class HomeBoardTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();

		public void Dispose() => account.Dispose();

		static Page Tap(string module)
		{
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			var start = CurrentPage();
			Thread.Sleep(500);
			OnMain(() => { ((GridLayout)home.FindByName("gridLayout")).ItemsSource.Single(m => m.Name == module).BtnCommand.Execute(null); return 0; });
			WaitFor(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage != start);
			return CurrentPage();
		}

		/// <summary>The board's and the statistics' rows are the subunits of the user's unit (a province's city, a city's counties, a county's teams).</summary>
		[Theory]
		[InlineData("wangwu", "Caltadex#2027", typeof(ProvincialBoardPage), typeof(CityStatisticsPage), "国网示例市供电公司")]
		[InlineData("zhaoliu", "Caltadex#2028", typeof(MunicipalBoardPage), typeof(CountyStatisticsPage), "国网示例县供电公司,国网示例二县供电公司")]
		[InlineData("sunqi", "Caltadex#2028", typeof(CountyBoardPage), typeof(CountyStatisticsPage), "示例县施工一班,示例县施工二班")]
		public void EachRolesLeaderOpensTheBoardAndStatisticsOfItsUnit(string user, string password, Type boardType, Type statisticsType, string units)
		{
			Login(StartAndEnter(), password, user);
			WaitForPage<HomeTablePage>();

			var board = Tap("管理看板");
			Assert.IsType(boardType, board);
			var boardView = board.FindByName<ManagementBoardPage>("managementBoardPageView");
			WaitFor(() => boardView.viewModel?.pageModel.managementBoardList.Count == units.Split(',').Length);
			Assert.Equal(units, OnMain(() => string.Join(",", boardView.viewModel.pageModel.managementBoardList.Select(r => r.FirstColumnValue))));

			OnMain(() => NavigationUtils.Pop());
			WaitForPage<HomeTablePage>();
			var statistics = Tap("物资管理");
			Assert.IsType(statisticsType, statistics);
			var statisticsView = statistics.FindByName<ManagementStatisticsPage>("managementStatisticsPageView");
			WaitFor(() => statisticsView.viewModel?.pageModel.managementStatisticsList.Count == units.Split(',').Length);
			Assert.Equal(units.Split(',').OrderBy(u => u), OnMain(() => statisticsView.viewModel.pageModel.managementStatisticsList.Cast<Com.Caltadex.App.Models.ManagementBoardDetail>().Select(r => r.FirstColumnValue).OrderBy(u => u).ToList()));
		}
	}
}
