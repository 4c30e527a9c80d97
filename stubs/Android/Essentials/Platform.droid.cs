// Stand-in for Xamarin.Essentials' Android platform (stubs/Android, see the README):
// Platform.Init keeps the activity; permission results are handed on to Essentials, which asks
// for none on this stand-in.
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;

namespace Xamarin.Essentials
{
	public static partial class Platform
	{
		public static Activity CurrentActivity { get; private set; }
		public static global::Android.Content.Context AppContext => global::Android.App.Application.Context;

		public static void Init(Activity activity, Bundle bundle) => CurrentActivity = activity;

		public static void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults) { }
	}
}
