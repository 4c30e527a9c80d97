using System;
using System.Linq;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.UIControlViews;
using Com.Caltadex.App.ViewModels;
using Com.Caltadex.ConstructApp.FormViews;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.App
{
	/// <summary>The home tab after login, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class HomeTabTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();

		public void Dispose() => account.Dispose();

		[Fact]
		public void TheHomeTabShowsTheUsersModulesAndAViewOnlyAcceptanceRightOpensTheCheckList()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			var modules = OnMain(() => ((GridLayout)home.FindByName("gridLayout")).ItemsSource.ToList());
			Assert.Equal(new[] { "项目勘测", "施工管控", "竣工验收", "班组维护" }, modules.Select(m => m.Name));

			OnMain(() => { modules.Single(m => m.Name == "施工管控").BtnCommand.Execute(null); return 0; });
			var page = WaitForPage<ProjectListConstructCheckPage>();
			Assert.Equal(ProjectTypeEnum.SGGK, page.projectType);
			Assert.Equal("施工管控", OnMain(() => page.viewModel.TitleInfo));
		}

		/// <summary>A user who never opened a zone has no recent tasks: 暂无任务 shows, and the notices below it load.</summary>
		[Fact]
		public void AUserWithoutTasksSeesNoTasksAndTheNotices()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var home = BeanFactory.Instance().GetBean<HomePage>(typeof(HomePage));
			var notices = home.FindByName<ListView>("messageList");
			AccountTests.WaitFor(() => notices.ItemsSource.Cast<MessageDetail>().Select(m => m.NoticeTitle).SequenceEqual(new[] { "系统升级公告", "关于开展春季安全检查的通知" }));
			Assert.True(OnMain(() => ((StackLayout)((ScrollView)home.Content).Content).Children.OfType<Label>().Single(l => l.Text == "暂无任务").IsVisible));
		}
	}
}
