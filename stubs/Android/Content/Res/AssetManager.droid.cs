// Stand-in for Android's SDK (stubs/Android, see the README): android.content.res.AssetManager,
// reading the Assets folder shipped beside the program.
using System;
using System.IO;
using Android.Runtime;

namespace Android.Content.Res
{
	[Register("android/content/res/AssetManager", DoNotGenerateAcw = true)]
	public sealed partial class AssetManager : Java.Lang.Object
	{
		internal static readonly AssetManager Default = new AssetManager();

		public Stream Open(string fileName) => File.OpenRead(Path.Combine(AppContext.BaseDirectory, "Assets", fileName));
	}
}
