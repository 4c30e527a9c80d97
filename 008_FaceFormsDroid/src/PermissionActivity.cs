using Android.Content.PM;
using Android.Runtime;
using Xamarin.Forms.Platform.Android;

namespace Face.Forms.Droid
{
    /// <summary>
    /// Base activity of a host that shows the liveness view: the permission results it receives
    /// are handed to PermissionHandler, which finishes the request the view started.
    /// </summary>
    public class PermissionActivity : FormsApplicationActivity
    {
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Permission[] grantResults)
        {
            PermissionHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }
    }
}
