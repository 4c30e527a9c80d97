// Stand-in for Android's SDK (stubs/Android, see the README): android.content.pm.PackageManager.
// The installed package is read from the AndroidManifest.xml shipped beside the program. Runtime
// permissions are granted as a user taps "allow": a requested permission that the manifest
// declares is granted, one it doesn't is denied; grants are kept in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.App;
using Android.OS;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register("android/content/pm/PackageManager", DoNotGenerateAcw = true)]
	public abstract partial class PackageManager : Java.Lang.Object
	{
		internal static readonly PackageManager Default = new DevicePackageManager();
		static PackageInfo installed;
		static readonly XNamespace android = "http://schemas.android.com/apk/res/android";

		/// <summary>The package described by AndroidManifest.xml (empty when none is shipped).</summary>
		internal static PackageInfo Installed => installed ?? (installed = ReadManifest(Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml")));

		static PackageInfo ReadManifest(string file)
		{
			var info = new PackageInfo { PackageName = "", RequestedPermissions = new List<string>() };
			if (!File.Exists(file))
				return info;
			var root = XDocument.Load(file).Root;
			info.PackageName = (string)root.Attribute("package") ?? "";
			info.VersionName = (string)root.Attribute(android + "versionName");
			info.VersionCode = int.TryParse((string)root.Attribute(android + "versionCode"), out var code) ? code : 0;
			info.RequestedPermissions = root.Elements("uses-permission").Select(e => (string)e.Attribute(android + "name")).ToList();
			return info;
		}

		public virtual PackageInfo GetPackageInfo(string packageName, [GeneratedEnum] PackageInfoFlags flags)
		{
			if (packageName != Installed.PackageName)
				throw new NameNotFoundException(packageName);
			return Installed;
		}

		public virtual Permission CheckPermission(string permName, string packageName) => Granted().Contains(permName) ? Permission.Granted : Permission.Denied;

		static string GrantsFile => Path.Combine(Application.DataFolder, "permissions.txt");

		static HashSet<string> Granted()
		{
			lock (Default)
				return File.Exists(GrantsFile) ? new HashSet<string>(File.ReadAllLines(GrantsFile)) : new HashSet<string>();
		}

		/// <summary>The permission dialog: the answer comes back later on the main looper.</summary>
		internal static void Request(Activity activity, string[] permissions, int requestCode)
		{
			Looper.MainLooper.Post(() =>
			{
				var granted = Granted();
				var results = permissions.Select(p => Installed.RequestedPermissions.Contains(p) ? Permission.Granted : Permission.Denied).ToArray();
				lock (Default)
				{
					granted.UnionWith(permissions.Where((p, i) => results[i] == Permission.Granted));
					Directory.CreateDirectory(Application.DataFolder);
					File.WriteAllLines(GrantsFile, granted);
				}
				activity.OnRequestPermissionsResult(requestCode, permissions, results);
			});
		}

		[Register("android/content/pm/PackageManager$NameNotFoundException", DoNotGenerateAcw = true)]
		public partial class NameNotFoundException : Java.Lang.Exception
		{
			public NameNotFoundException(string name) : base(name) { }
		}

		sealed class DevicePackageManager : PackageManager { }
	}
}
