/*
 * Starts MessageActivity with one string extra from the activity stored by SetContext. Until
 * SetContext has run, StartMessageActivity does nothing.
 */
using Android.App;
using Android.Content;

namespace Com.Caltadex.App.Utils.Droid
{
    class ActivityUtilForAndroid : IActivityUtils
    {
        /// <summary>
        /// Static, so every instance shares one activity, and it is kept until SetContext replaces
        /// it.
        /// </summary>
        private static Activity currentActivity;

        public static void SetContext(Xamarin.Forms.Platform.Android.FormsApplicationActivity o)
        {
            currentActivity = o;
        }

        public void StartMessageActivity(string key,string value)
        {
            if (currentActivity == null)
            {
                return;
            }
            var intent = new Intent(currentActivity, typeof(Andrioid.MessageActivity));
            intent.PutExtra(key, value);
            currentActivity.StartActivity(intent);
        }
    }
}
