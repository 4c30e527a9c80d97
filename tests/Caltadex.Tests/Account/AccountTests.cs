using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Caltadex.Tests.App;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.Account
{
	/// <summary>The account jobs from the program's start, against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class AccountTests : IDisposable
	{
		internal const string User = "zhangsan", Password = "Caltadex#2025";

		readonly StartTests device = new StartTests();
		readonly WebApplication server;

		public AccountTests()
		{
			int port = FreePort();
			server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			device.preferences.SetFunc(port.ToString(), "HostPort");
		}

		public void Dispose() => server.StopAsync().Wait();

		internal static void WaitFor(Func<bool> done)
		{
			for (var until = DateTime.Now.AddSeconds(30); !OnMain(done); Thread.Sleep(50))
				Assert.True(DateTime.Now < until, "timed out");
		}

		internal static Page CurrentPage() => OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage);

		/// <summary>Types the name (zhangsan unless another seeded user is named) and password on the login page and taps its button.</summary>
		internal static void Login(LoginPage login, string password, string user = User)
		{
			lock (StartTests.Device.Toasts) StartTests.Device.Toasts.Clear();
			OnMain(() =>
			{
				login.FindByName<Entry>("userName").Text = user;
				login.FindByName<Entry>("userCode").Text = password;
				((IButtonController)login.FindByName<Button>("loginButton")).SendClicked();
				return 0;
			});
		}

		static bool Toasted(string text)
		{
			lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains(text);
		}

		[Fact]
		public void AWrongPasswordGetsTheServersMessageAndTheRightOneReachesHome()
		{
			var login = StartAndEnter();
			Login(login, "wrong");
			WaitFor(() => Toasted("用户名或密码错误"));
			Assert.IsType<LoginPage>(CurrentPage());

			Login(login, Password);
			WaitForPage<HomeTablePage>();
			Assert.False(string.IsNullOrEmpty(SharedPreferencesProxy.GetInstance().GetFunc("Token")));
		}

		[Fact]
		public void TheMessageTabListsTheStoredNoticesAndANoticeOpensItsDetail()
		{
			Login(StartAndEnter(), Password);
			var home = WaitForPage<HomeTablePage>();
			var messages = BeanFactory.Instance().GetBean<MessagePage>(typeof(MessagePage));
			OnMain(() => { ((HomeTableViewModel)home.BindingContext).MessageCommand.Execute(null); return 0; });
			var list = messages.viewModel.pageModel.messageDetailList;
			WaitFor(() => list.Count == 1 && list[0].ToDoTitle == "项目勘测");

			OnMain(() => { messages.viewModel.NoticeNoticeCommand.Execute(null); return 0; });
			WaitFor(() => list.Count == 2);
			Assert.Equal(new[] { "系统升级公告", "关于开展春季安全检查的通知" }, list.Select(m => m.NoticeTitle));
			Assert.Equal(new[] { false, true }, list.Select(m => m.IsShowRed));

			OnMain(() => { messages.viewModel.ToDetailPage(list[1].Id); return 0; });
			var detail = WaitForPage<MessageInfoPage>();
			WaitFor(() => (detail.BindingContext as Com.Caltadex.ConstructApp.ViewModels.MessageInfoViewModel)?.pageModel.NoticeContent == "各单位：请于本月底前完成春季安全检查。");
		}

		[Fact]
		public void AChangedPasswordMakesTheOldOneFailAtTheNextLogin()
		{
			Login(StartAndEnter(), Password);
			WaitForPage<HomeTablePage>();
			var preferences = SharedPreferencesProxy.GetInstance();
			var change = new ChangePasswordViewModel(false);
			change.PasswordEntity.OldUserCode = preferences.SetSercurityString(Password);
			change.PasswordEntity.NewUserCode = preferences.SetSercurityString("Caltadex#2027");
			change.PasswordEntity.EnsureUserCode = preferences.SetSercurityString("Caltadex#2027");
			OnMain(() => { change.SubmitPasswordCommand.Execute(null); return 0; });

			var login = WaitForPage<LoginPage>();
			Login(login, Password);
			WaitFor(() => Toasted("用户名或密码错误"));
			Login(login, "Caltadex#2027");
			WaitForPage<HomeTablePage>();
		}

		/// <summary>Logout from the settings tab (the user answers its question with yes): back on LoginPage, and a later request with the old token is refused.</summary>
		[Fact]
		public void LogoutReturnsToLoginAndALaterRequestWithTheOldTokenIsRefused()
		{
			Login(StartAndEnter(), Password);
			WaitForPage<HomeTablePage>();
			string token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
			MessagingCenter.Subscribe<Page, AlertArguments>(this, "Xamarin.SendAlert", (page, alert) => alert.SetResult(true));
			try
			{
				OnMain(() =>
				{
					var settings = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
					((SettingViewModel)settings.Content.BindingContext).LogoutCommand.Execute(null);
					return 0;
				});
				WaitForPage<LoginPage>();
			}
			finally
			{
				MessagingCenter.Unsubscribe<Page, AlertArguments>(this, "Xamarin.SendAlert");
			}

			var listed = new TaskCompletionSource<Exception>();
			MessageHttp.GetInStance().GetMessageList(new MessageListRequest { Token = token, PageIndex = "1" }, (data, ex, toDo) => listed.SetResult(ex));
			Assert.Contains("重新登录", listed.Task.Result.Message);
		}
	}
}
