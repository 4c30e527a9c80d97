// Stand-in for the app's Java helper library (stubs/Android, see the README): plays
// com/caltadex/na/CameraHelper. checkCameraPermissions answers whether the camera may be used,
// which on the stand-in device is whether the CAMERA permission has been granted.
using System.Runtime.CompilerServices;
using Android.Content;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Players
{
	public static class CameraHelper
	{
		[ModuleInitializer]
		public static void Register() => JniStandIn.Play("com/caltadex/na/CameraHelper", Answer);

		public static object Answer(JniCall call)
		{
			if (call.Name == "checkCameraPermissions")
				return call.Arg(0) is Context context && context.CheckSelfPermission(Manifest.Permission.Camera) == Permission.Granted;
			return null;
		}
	}
}
