using System;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.App
{
	/// <summary>The settings tab after a login against the backend stand-in.</summary>
	[Collection("App start")]
	public class SettingTests : IDisposable
	{
		readonly StartTests device = new StartTests();
		readonly WebApplication server;
		readonly int port = FreePort();

		public SettingTests()
		{
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		[Fact]
		public void TheUserInfoPageShowsTheLoggedInUsersRecord()
		{
			TypicalDesignTests.LogIn();
			var tab = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			OnMain(() => { ((SettingViewModel)tab.Content.BindingContext).PushUserInfo(); return 0; });
			var page = WaitForPage<UserInfo>();
			Assert.Equal("张三", OnMain(() => ((UserInfoViewModel)page.Content.BindingContext).Name));
		}
	}
}
