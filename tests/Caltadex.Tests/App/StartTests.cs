using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using Intent = Android.Content.Intent;
using Android.OS;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.FormViews;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Caltadex.Tests.App
{
	/// <summary>Forms keeps its platform services (DependencyService, Application.Current) for the whole process: these tests run alone.</summary>
	[CollectionDefinition("App start", DisableParallelization = true)]
	public class AppStartCollection { }

	[Collection("App start")]
	public class StartTests
	{
		/// <summary>The program's start: Forms on the host stand-in, then the app (as MainActivity does).</summary>
		public class HostActivity : FormsApplicationActivity
		{
			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				Forms.Init(this, savedInstanceState);
				Xamarin.FormsMap.Init(null);
				LoadApplication(new Com.Caltadex.App.App());
			}
		}

		/// <summary>The device's settings, in memory.</summary>
		internal class Preferences : ISharedPreferences
		{
			readonly Dictionary<string, string> values = new Dictionary<string, string>();
			public string GetFunc(string key) => values.TryGetValue(key, out var v) ? v : null;
			public void SetFunc(string value, string key) => values[key] = value;
			public void RemoveFunc(string key) => values.Remove(key);
			public IntPtr SetSercurityString(string str) => Marshal.StringToBSTR(str);
			public string GetSercurityString(IntPtr intPtr) => Marshal.PtrToStringBSTR(intPtr);
		}

		/// <summary>The device: version 1.0.0, its folders under a temp folder; its toasts are kept.</summary>
		public class Device : DispatchProxy
		{
			public static readonly List<string> Toasts = new List<string>();
			public static string Root = Path.Combine(Path.GetTempPath(), "caltadex-app-" + Path.GetRandomFileName());

			protected override object Invoke(MethodInfo method, object[] args)
			{
				switch (method.Name)
				{
					case "GetAppNature": return new AppInfo { VersionName = "1.0.0" };
					case "GetDeviceNature": return new DeviceInfo { Model = "stand-in", Version = "10" };
					case "ToastShow": lock (Toasts) Toasts.Add((string)args[0]); return null;
					case "GetAppDataRootPath": return Directory.CreateDirectory(Root).FullName;
					case "GetAppDataBaseFileName": return Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "db", (string)args[0])).FullName, args[1] + ".db3");
					case "GetPathFromInput": return Directory.CreateDirectory(Path.Combine((string)args[0], (string)args[1])).FullName;
					case "GetAppConfigPath": return Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "serialize")).FullName, (string)args[0]);
					case "GetAppUserDetailsPath": return Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "serialize", (string)args[0])).FullName, "UserDetails");
					case "GetBackupFileList": return new List<string>();
					case "GetAppUserRightsPath": return Path.Combine(Directory.CreateDirectory(Path.Combine(Root, "serialize", (string)args[0])).FullName, "UserRights");
					case "GetAttachmentDataSource": return File.ReadAllBytes((string)args[0]);
					case "GetAttachmentPath": return Directory.CreateDirectory(Path.Combine(Root, "attach", (string)args[0])).FullName;
					case "IsOpenGPS": return ((Android.Locations.LocationManager)Android.App.Application.Context.GetSystemService(Android.Content.Context.LocationService)).IsProviderEnabled(Android.Locations.LocationManager.GpsProvider);
					case "SaveAttachment": var saved = Path.Combine(Root, "attach", (string)args[2], (string)args[1]); Directory.CreateDirectory(Path.GetDirectoryName(saved)); File.WriteAllBytes(saved, (byte[])args[0]); return saved;
					default: return method.ReturnType.IsValueType && method.ReturnType != typeof(void) ? Activator.CreateInstance(method.ReturnType) : null;
				}
			}
		}

		internal readonly Preferences preferences = new Preferences();

		public StartTests()
		{
			DependencyService.RegisterSingleton<ISharedPreferences>(preferences);
			DependencyService.RegisterSingleton(DispatchProxy.Create<IAppNature, Device>());
			DependencyService.RegisterSingleton(DispatchProxy.Create<IDeviceEnvironment, Device>());
			DependencyService.RegisterSingleton(DispatchProxy.Create<Com.Caltadex.App.CrossModal.IModalView, Device>());
			// The backend's address (the settings page's HostIP/HostPort): a loopback port that refuses.
			preferences.SetFunc("127.0.0.1", "HostIP");
			preferences.SetFunc(FreePort().ToString(), "HostPort");
			Com.Caltadex.App.App.isPushPage = false;
			Com.Caltadex.App.App.isConfigFinished = false;
			BeanFactory.Instance().ClearBean();
			// As in a new process, the map events hold none of the earlier tests' pages and view models.
			foreach (var field in typeof(Com.Caltadex.App.Events.MapEvents).GetFields(BindingFlags.Static | BindingFlags.NonPublic).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
				field.SetValue(null, null);
		}

		internal static int FreePort()
		{
			var listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		internal static T OnMain<T>(Func<T> func)
		{
			var done = new TaskCompletionSource<T>();
			Looper.MainLooper.Post(() => { try { done.SetResult(func()); } catch (Exception e) { done.SetException(e); } });
			return done.Task.Result;
		}

		internal static T WaitForPage<T>() where T : Page
		{
			for (var until = DateTime.Now.AddSeconds(30); DateTime.Now < until; Thread.Sleep(50))
			{
				var page = OnMain(() => (Xamarin.Forms.Application.Current?.MainPage as NavigationPage)?.CurrentPage as T);
				if (page != null)
					return page;
			}
			throw new TimeoutException("no " + typeof(T).Name);
		}

		internal static LoginPage StartAndEnter(Type host = null)
		{
			var system = new Android.App.Application();
			system.StartActivity(new Intent(system, host ?? typeof(HostActivity)));
			var intro = WaitForPage<IntroductoryPages>();
			// The last slide's button enters the app (a tap within 500 ms of the last is taken for a double tap).
			Thread.Sleep(500);
			OnMain(() =>
			{
				// An answer to the previous test's app that lands after the constructor cleared the pages (its server stopped only then) may build one again, e.g. the home
				// tab's message count a HomeTablePage with that user's modules, which the next login would show: the new app is entered with none.
				BeanFactory.Instance().ClearBean();
				var slide = (View)((CarouselView)intro.Content).ItemTemplate.CreateContent();
				((IButtonController)slide.LogicalChildren.OfType<Button>().Single()).SendClicked();
				return 0;
			});
			return WaitForPage<LoginPage>();
		}

		[Fact]
		public void TheAppStartsOnTheIntroductionLoadsItsDataAndEntersTheLoginPage()
		{
			int port = FreePort();
			var server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port);
			preferences.SetFunc(port.ToString(), "HostPort");
			try
			{
				Assert.NotNull(StartAndEnter());
				Assert.NotEmpty(MetaDataUtils.GetSurveyMetaDataByType("projectMeta", "NF"));
				Assert.True(MetaDataUtils.CheckMatchMetaData());
			}
			finally
			{
				server.StopAsync().Wait();
			}
		}

		[Fact]
		public void UnderMaintenanceTheLoginPageShowsTheServersNotice()
		{
			int port = FreePort();
			var server = Caltadex.Server.ServerApp.Start("http://127.0.0.1:" + port, "--Maintenance=true", "--MaintenanceInfo=维护至18点");
			preferences.SetFunc(port.ToString(), "HostPort");
			try
			{
				var login = StartAndEnter();
				var notice = OnMain(() => login.FindByName<StackLayout>("LoginPagePromptBox"));
				Assert.True(notice.IsVisible);
				Assert.Equal("维护至18点", ((Label)notice.Children.Single()).Text);
			}
			finally
			{
				server.StopAsync().Wait();
			}
		}

		[Fact]
		public void AnEmptyUserNameIsRefusedWithoutARequest()
		{
			var login = StartAndEnter();
			var server = new TcpListener(IPAddress.Loopback, 0);
			server.Start();
			preferences.SetFunc(((IPEndPoint)server.LocalEndpoint).Port.ToString(), "HostPort");
			lock (Device.Toasts) Device.Toasts.Clear();

			OnMain(() =>
			{
				login.FindByName<Entry>("userName").Text = "";
				login.FindByName<Entry>("userCode").Text = "Caltadex#2025";
				((IButtonController)login.FindByName<Button>("loginButton")).SendClicked();
				return 0;
			});
			Thread.Sleep(500);

			Assert.Contains("用户名或密码不能为空", Device.Toasts);
			Assert.False(server.Pending());
			server.Stop();
		}
	}
}
