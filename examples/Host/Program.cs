// The program's start on the Android stand-in. It does the Android system's part and no more:
// it makes the application context, puts the settings given as key=value arguments into the
// app's preferences (as a device is provisioned), launches the activity that the Android head
// marks MainLauncher, runs the main loop, and prints each activity and each page as it is shown
// (type and title), until it is stopped.
using System;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Content;
using Android.OS;

namespace Host
{
	static class Program
	{
		static int Main(string[] args)
		{
			var application = new Application();
			var settings = application.GetSharedPreferences("default", FileCreationMode.Private).Edit();
			foreach (var arg in args.Where(a => a.Contains('=')))
				settings.PutString(arg.Substring(0, arg.IndexOf('=')), arg.Substring(arg.IndexOf('=') + 1));
			settings.Apply();

			var head = Assembly.Load("Com.Caltadex.Droid");
			var launcher = head.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
			if (launcher == null)
			{
				Console.Error.WriteLine("No activity of " + head.GetName().Name + " is marked MainLauncher.");
				return 1;
			}
			application.RegisterActivityLifecycleCallbacks(new Screen());
			application.StartActivity(new Intent(application, launcher).SetFlags(ActivityFlags.NewTask));
			Looper.Loop();
			return 0;
		}

		/// <summary>What the screen shows: each activity that comes up, then each Forms page of the app.</summary>
		sealed class Screen : Java.Lang.Object, Application.IActivityLifecycleCallbacks
		{
			Xamarin.Forms.Application followed;

			public void OnActivityCreated(Activity activity, Bundle savedInstanceState) => Console.WriteLine("Activity " + activity.GetType().FullName);

			public void OnActivityStarted(Activity activity)
			{
				var app = Xamarin.Forms.Application.Current;
				if (app == null || app == followed)
					return;
				followed = app;
				app.PageAppearing += (s, page) => Console.WriteLine("Page " + page.GetType().FullName + (string.IsNullOrEmpty(page.Title) ? "" : " \"" + page.Title + "\""));
			}

			public void OnActivityResumed(Activity activity) { }
			public void OnActivityPaused(Activity activity) { }
			public void OnActivityStopped(Activity activity) { }
			public void OnActivitySaveInstanceState(Activity activity, Bundle outState) { }
			public void OnActivityDestroyed(Activity activity) { }
		}
	}
}
