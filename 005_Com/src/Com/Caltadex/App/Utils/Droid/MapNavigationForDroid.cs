using Android.App;
using Xamarin.Forms.Platform.Android;

namespace Com.Caltadex.App.Utils.Droid
{
    /// <summary>
    /// Holds the activity that hosts the app, from which map navigation is started.
    /// </summary>
    public static class MapNavigationForDroid
    {
        private static Activity currentActivity;

        public static void SetContext(FormsApplicationActivity o)
        {
            currentActivity = o;
        }
    }
}
