// Stand-in for Android's SDK (stubs/Android, see the README): android.content.pm.PackageInfo.
using System.Collections.Generic;
using Android.Runtime;

namespace Android.Content.PM
{
	[Register("android/content/pm/PackageInfo", DoNotGenerateAcw = true)]
	public partial class PackageInfo : Java.Lang.Object
	{
		public string PackageName { get; set; }
		public string VersionName { get; set; }
		public int VersionCode { get; set; }
		public IList<string> RequestedPermissions { get; set; }
	}
}
