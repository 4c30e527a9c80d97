// Stand-in for Android's SDK (stubs/Android, see the README): android.app.Application, the
// application context. The host makes it (the stand-in system's part); the first one made is
// Application.Context. DataFolder is the device's storage: preferences, files, databases and the
// external storage all live under it, so they survive a restart of the host.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace Android.App
{
	[Register("android/app/Application", DoNotGenerateAcw = true)]
	public partial class Application : ContextWrapper
	{
		static Application instance;
		static string dataFolder;
		readonly List<IActivityLifecycleCallbacks> callbacks = new List<IActivityLifecycleCallbacks>();

		public Application()
		{
			instance = this;
		}

		protected Application(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { instance = this; }

		internal static Application Instance => instance;

		public static Context Context => instance;

		/// <summary>Stand-in only: the folder that holds the device's storage (CALTADEX_DATA, else the user's local data folder).</summary>
		public static string DataFolder
		{
			get => dataFolder ?? (dataFolder = System.Environment.GetEnvironmentVariable("CALTADEX_DATA") ?? Path.Combine(System.Environment.GetFolderPath(System.Environment.SpecialFolder.LocalApplicationData), "caltadex"));
			set => dataFolder = value;
		}

		public virtual void OnCreate() { }

		public void RegisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Add(callback); }
		public void UnregisterActivityLifecycleCallbacks(IActivityLifecycleCallbacks callback) { lock (callbacks) callbacks.Remove(callback); }

		internal void Dispatch(Action<IActivityLifecycleCallbacks> call)
		{
			IActivityLifecycleCallbacks[] all;
			lock (callbacks) all = callbacks.ToArray();
			foreach (var c in all)
				call(c);
		}

		[Register("android/app/Application$ActivityLifecycleCallbacks", DoNotGenerateAcw = true)]
		public partial interface IActivityLifecycleCallbacks : IJavaObject
		{
			void OnActivityCreated(Activity activity, Bundle savedInstanceState);
			void OnActivityDestroyed(Activity activity);
			void OnActivityPaused(Activity activity);
			void OnActivityResumed(Activity activity);
			void OnActivitySaveInstanceState(Activity activity, Bundle outState);
			void OnActivityStarted(Activity activity);
			void OnActivityStopped(Activity activity);
		}
	}
}
