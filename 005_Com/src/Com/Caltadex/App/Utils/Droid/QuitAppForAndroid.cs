namespace Com.Caltadex.App.Utils.Droid
{
    /// <summary>
    /// Ends the app: its process is killed, with every activity and thread in it.
    /// </summary>
    public class QuitAppForAndroid
    {
        public void QuitApplication()
        {
            Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
        }
    }
}
