// Stand-in for Android's SDK (stubs/Android, see the README): the members of
// android.content.Context that the app uses. Preferences and the app's own files (files/) live in
// the device's data folder (Application.DataFolder); starting an activity goes through the
// stand-in system's back stack.
using System;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Hardware;
using Android.Locations;
using Android.Runtime;
using Android.Views;

namespace Android.Content
{
	public abstract partial class Context
	{
		public const string ClipboardService = "clipboard";
		public const string LocationService = "location";
		public const string SensorService = "sensor";
		public const string WindowService = "window";

		public virtual Context ApplicationContext => Application.Context;
		public virtual Java.IO.File FilesDir { get { var dir = new Java.IO.File(System.IO.Path.Combine(Application.DataFolder, "files")); dir.Mkdirs(); return dir; } }
		public virtual string PackageName => PackageManager.Installed.PackageName;
		public virtual PackageManager PackageManager => PackageManager.Default;
		public virtual Resources Resources => Resources.Default;
		public virtual AssetManager Assets => AssetManager.Default;

		public virtual ISharedPreferences GetSharedPreferences(string name, [GeneratedEnum] FileCreationMode mode) => SharedPreferences.Open(name);

		public string GetString(int resId) => Resources.GetString(resId);

		public virtual Java.Lang.Object GetSystemService(string name)
		{
			switch (name)
			{
				case ClipboardService: return ClipboardManager.Default;
				case LocationService: return LocationManager.Default;
				case SensorService: return SensorManager.Default;
				case WindowService: return (Java.Lang.Object)WindowManager.Default;
				default: return null;
			}
		}

		public virtual Permission CheckCallingOrSelfPermission(string permission) => PackageManager.CheckPermission(permission, PackageName);

		public virtual Permission CheckSelfPermission(string permission) => PackageManager.CheckPermission(permission, PackageName);

		public virtual void StartActivity(Intent intent) => ActivityStack.Start(intent);
	}
}
