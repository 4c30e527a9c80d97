using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using Android.OS;
using Android.Runtime;
using Com.Alvolia.Face;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Utils.Droid;
using Face.Forms;
using Face.Forms.Droid;
using Newtonsoft.Json.Linq;
using Xamarin.Forms;
using Xunit;
using Intent = Android.Content.Intent;

namespace Caltadex.Tests.Droid
{
	public class DroidTests
	{
		static readonly string DataFolder = Path.Combine(Path.GetTempPath(), "caltadex-droid-" + Path.GetRandomFileName());

		/// <summary>A host of the liveness view, as MainActivity is: a PermissionActivity running a Forms app.</summary>
		public class LivenessHost : PermissionActivity
		{
			public static readonly TaskCompletionSource<LivenessHost> Created = new TaskCompletionSource<LivenessHost>();
			public Xamarin.Forms.Application App;

			protected override void OnCreate(Bundle savedInstanceState)
			{
				base.OnCreate(savedInstanceState);
				Forms.Init(this, savedInstanceState);
				LoadApplication(App = new Xamarin.Forms.Application { MainPage = new ContentPage() });
				Created.TrySetResult(this);
			}
		}

		public DroidTests()
		{
			Android.App.Application.DataFolder = DataFolder;
		}

		static T OnMain<T>(Func<T> func)
		{
			var done = new TaskCompletionSource<T>();
			Looper.MainLooper.Post(() => { try { done.SetResult(func()); } catch (Exception e) { done.SetException(e); } });
			return done.Task.Result;
		}

		static readonly Lazy<LivenessHost> Host = new Lazy<LivenessHost>(() =>
		{
			var system = new Android.App.Application();
			system.StartActivity(new Intent(system, typeof(LivenessHost)));
			return LivenessHost.Created.Task.Result;
		});

		/// <summary>Shows a liveness view on the host's app and waits for its result, with the toast on the screen as the
		/// result comes: read on the main thread in the view's own step, so a toast that a request left running by an
		/// earlier test shows later cannot take its place.</summary>
		static (string Result, string Toast) ShowLivenessView()
		{
			var result = new TaskCompletionSource<(string, string)>();
			// Forms' context is the activity that called Forms.Init last: the host, as MainActivity in the app.
			OnMain(() => { Forms.Init(Host.Value, null); return 0; });
			OnMain(() => Host.Value.App.MainPage = new ContentPage { Content = new LivenessView { IsScanning = true, ResultListener = r => result.TrySetResult((r, Android.Widget.Toast.Showing?.Text)) } });
			Assert.True(result.Task.Wait(5000));
			return result.Task.Result;
		}

		[Fact]
		public void TheLauncherOpensMainActivityWhichStartsTheApp()
		{
			// Forms' DependencyService reads the head's [assembly: Dependency] services once per process, at the first
			// Forms host of the tests, which may have come before the head was loaded.
			var register = typeof(DependencyService).GetMethods().Single(m => m.Name == "Register" && m.GetGenericArguments().Length == 2);
			foreach (var implementor in typeof(Com.Caltadex.App.Andrioid.MainActivity).Assembly.GetCustomAttributesData().Where(a => a.AttributeType == typeof(DependencyAttribute)).Select(a => (Type)a.ConstructorArguments[0].Value))
				foreach (var service in implementor.GetInterfaces())
					register.MakeGenericMethod(service, implementor).Invoke(null, null);
			var system = new Android.App.Application();
			system.GetSharedPreferences("default", Android.Content.FileCreationMode.Private).Edit().PutString("HostIP", "127.0.0.1").PutString("HostPort", "1").Apply();
			var launcher = typeof(Com.Caltadex.App.Andrioid.MainActivity).Assembly.GetTypes().Single(t => t.GetCustomAttribute<Android.App.ActivityAttribute>()?.MainLauncher == true);
			Assert.Equal(typeof(Com.Caltadex.App.Andrioid.SplashActivity), launcher);

			var before = OnMain(() => Xamarin.Forms.Application.Current);
			system.StartActivity(new Intent(system, launcher));

			// The splash asks for the permissions, opens MainActivity, and MainActivity loads the app's first page: the intro,
			// or, when this process has started the app before (the launch mode is kept per process), the login page it enters.
			var deadline = DateTime.Now.AddSeconds(10);
			while (!OnMain(() => Xamarin.Forms.Application.Current != before && Xamarin.Forms.Application.Current is Com.Caltadex.App.App { MainPage: NavigationPage { CurrentPage: Com.Caltadex.App.FormViews.IntroductoryPages or Com.Caltadex.App.FormViews.LoginPage } }) && DateTime.Now < deadline)
				System.Threading.Thread.Sleep(100);
			Assert.NotSame(before, Xamarin.Forms.Application.Current);
			Assert.IsType<Com.Caltadex.App.App>(Xamarin.Forms.Application.Current);
			Assert.Contains(OnMain(() => ((NavigationPage)Xamarin.Forms.Application.Current.MainPage).CurrentPage.GetType()), new[] { typeof(Com.Caltadex.App.FormViews.IntroductoryPages), typeof(Com.Caltadex.App.FormViews.LoginPage) });
		}

		[Fact]
		public void TheLivenessViewReportsTheRefusedActivation()
		{
			var host = Host.Value;
			// The user allows the camera when the view's permissions are asked for.
			var granted = new TaskCompletionSource<bool>();
			OnMain(() => { PermissionHandler.RequestPermissionsAsync(host, ok => granted.SetResult(ok)); return 0; });
			Assert.True(granted.Task.Wait(5000) && granted.Task.Result);

			var result = ShowLivenessView().Result;

			Assert.Equal(ErrorInfo.MerrAsfActivationFail, (int)JObject.Parse(result)["errorCode"]);
			var activation = JniStandIn.CallsTo("com/alvolia/face/FaceEngine").Last(c => c.Name == "activeOnline");
			Assert.Equal(new object[] { host, Constants.APP_ID, Constants.SDK_KEY }, Enumerable.Range(0, 3).Select(activation.Arg));
		}

		[Fact]
		public void WithoutTheCameraPermissionTheLivenessViewGivesNoResult()
		{
			var host = Host.Value;
			Android.App.Application.DataFolder = Path.Combine(DataFolder, "never-asked");

			Assert.Equal((null, "应用权限不足，请稍后重试"), ShowLivenessView());
		}

		[Fact]
		public void ASettingIsKeptInTheDevicesPreferencesFile()
		{
			Assert.NotNull(Host.Value);
			DependencyService.Register<ISharedPreferences, SharedPreferencesForAndroid>();

			SharedPreferencesProxy.GetInstance().SetFunc("127.0.0.1", "HostIP");

			// What a restarted host reads: the preferences file in the data folder.
			var file = XDocument.Load(Path.Combine(DataFolder, "shared_prefs", "default.xml"));
			Assert.Equal("127.0.0.1", file.Root.Elements("string").Single(e => (string)e.Attribute("name") == "HostIP").Value);
			Assert.Equal("127.0.0.1", SharedPreferencesProxy.GetInstance().GetFunc("HostIP"));
			SharedPreferencesProxy.GetInstance().RemoveFunc("HostIP");
			Assert.Null(SharedPreferencesProxy.GetInstance().GetFunc("HostIP"));
		}
	}
}
