using System;
using System.Linq;
using System.Threading.Tasks;
using Caltadex.Tests.Account;
using Com.Caltadex.App.Config;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
using Xunit;
using static Caltadex.Tests.App.StartTests;

namespace Caltadex.Tests.App
{
	/// <summary>The settings tab's 登录网址 (the server address), after a login against the backend stand-in on a free loopback port.</summary>
	[Collection("App start")]
	public class ServerAddressTests : IDisposable
	{
		readonly AccountTests account = new AccountTests();
		readonly int otherPort = FreePort();
		readonly WebApplication other;

		public ServerAddressTests()
		{
			other = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + otherPort);
		}

		public void Dispose()
		{
			other.StopAsync().Wait();
			account.Dispose();
		}

		[Fact]
		public void AnEmptyAddressIsRefusedAndTheSavedOneTakesTheNextRequest()
		{
			AccountTests.Login(StartAndEnter(), AccountTests.Password);
			WaitForPage<HomeTablePage>();
			var preferences = SharedPreferencesProxy.GetInstance();
			string port = preferences.GetFunc("HostPort");
			var settings = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			OnMain(() => { var row = settings.FindByName<StackLayout>("DLWX"); ((TapGestureRecognizer)row.GestureRecognizers.Single()).SendTapped(row); return 0; });
			var page = WaitForPage<SetHttpAddressPage>();
			var viewModel = OnMain(() => (SetHttpAddressViewModel)page.Content.BindingContext);
			Assert.Equal(("127.0.0.1", port), (viewModel.IpAddress, viewModel.PortNumber));

			OnMain(() => { viewModel.IpAddress = ""; viewModel.SubmitCommand.Execute(null); return 0; });
			AccountTests.WaitFor(() => { lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains("IP地址不能为空"); });
			Assert.Equal(("127.0.0.1", port), (preferences.GetFunc("HostIP"), preferences.GetFunc("HostPort")));

			// The other server on this machine did not issue the user's token.
			OnMain(() => { (viewModel.IpAddress, viewModel.PortNumber) = ("127.0.0.1", otherPort.ToString()); viewModel.SubmitCommand.Execute(null); return 0; });
			WaitForPage<HomeTablePage>();
			Assert.Equal("http://127.0.0.1:" + otherPort, AppVersionConfig.getHost());
			var listed = new TaskCompletionSource<Exception>();
			MessageHttp.GetInStance().GetMessageList(new MessageListRequest { Token = preferences.GetFunc("Token"), PageIndex = "1" }, (data, ex, toDo) => listed.SetResult(ex));
			Assert.Contains("重新登录", listed.Task.Result.Message);
		}
	}
}
