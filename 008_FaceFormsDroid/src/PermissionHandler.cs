using Android;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using System;
using System.Linq;

namespace Face.Forms.Droid
{
    /// <summary>
    /// The permissions the camera and the engine's activation need. A request is answered through
    /// the host PermissionActivity; the callback gets true only when every one was granted.
    /// </summary>
    public static class PermissionHandler
    {
        private const int RequestCode = 0x4c56;

        private static readonly string[] NeededPermissions =
        {
            Manifest.Permission.Camera,
            Manifest.Permission.ReadPhoneState
        };

        private static volatile Action<bool> onCompletion;

        public static bool NeedsPermissionRequest(Context context)
        {
            return NeededPermissions.Any(p => PermissionChecker.CheckSelfPermission(context, p) != PermissionChecker.PermissionGranted);
        }

        public static void RequestPermissionsAsync(Activity activity, Action<bool> completion)
        {
            onCompletion = completion;
            ActivityCompat.RequestPermissions(activity, NeededPermissions, RequestCode);
        }

        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
            if (requestCode != RequestCode)
            {
                return;
            }
            var completion = onCompletion;
            onCompletion = null;
            completion?.Invoke(grantResults.Length > 0 && grantResults.All(r => r == Permission.Granted));
        }
    }
}
