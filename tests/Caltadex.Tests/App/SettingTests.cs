using System;
using System.Linq;
using System.Reflection;
using Android.Content;
using Caltadex.Tests.Account;
using Caltadex.Tests.Survey;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Com.Caltadex.App.ViewModels;
using Microsoft.AspNetCore.Builder;
using Xamarin.Forms;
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

		/// <summary>The device, whose copy is the app's Android head's (AppNatureForAndroid.OnClickCopy, onto the stand-in's clipboard).</summary>
		public class ClipboardDevice : StartTests.Device
		{
			protected override object Invoke(MethodInfo method, object[] args) =>
				method.Name == nameof(IAppNature.OnClickCopy) ? new AppNatureForAndroid().OnClickCopy((string)args[0]) : base.Invoke(method, args);
		}

		[Fact]
		public void TheUserInfoPageShowsTheLoggedInUsersRecord()
		{
			TypicalDesignTests.LogIn();
			var tab = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			OnMain(() => { ((SettingViewModel)tab.Content.BindingContext).PushUserInfo(); return 0; });
			var page = WaitForPage<UserInfo>();
			Assert.Equal("张三", OnMain(() => ((UserInfoViewModel)page.Content.BindingContext).Name));
		}

		[Fact]
		public void TheLoginAddressRowCopiesTheAddressOnALongPressAndOpensTheAddressPageOnATap()
		{
			DependencyService.RegisterSingleton(DispatchProxy.Create<IAppNature, ClipboardDevice>());
			AccountTests.Login(StartAndEnter(), "Caltadex#2027", "wangwu");
			WaitForPage<HomeTablePage>();
			var settings = BeanFactory.Instance().GetBean<SettingPage>(typeof(SettingPage));
			Assert.DoesNotContain("复制登录网址", OnMain(() => ZoneTests.All(settings).OfType<Button>().Select(b => b.Text).ToList()));
			var row = OnMain(() => ZoneTests.All(settings).OfType<MR.Gestures.StackLayout>().Single(r => r.Children.OfType<Label>().Any(l => l.Text == "登录网址")));

			OnMain(() => { row.OnLongPressing(); return 0; });
			AccountTests.WaitFor(() => { lock (StartTests.Device.Toasts) return StartTests.Device.Toasts.Contains("登录网址已复制到剪贴板"); });
			var clipboard = (ClipboardManager)Android.App.Application.Context.GetSystemService(Context.ClipboardService);
			Assert.Equal("http://127.0.0.1:" + port, clipboard.PrimaryClip.GetItemAt(0).Text);

			OnMain(() => { ((TapGestureRecognizer)row.GestureRecognizers.Single()).SendTapped(row); return 0; });
			WaitForPage<SetHttpAddressPage>();
		}
	}
}
