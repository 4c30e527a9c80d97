namespace Com.Caltadex.App
{
    /// <summary>
    /// The app's resource ids under the app's own namespace, where its Android code reads them as
    /// Resource.Layout.Main and the like; the designer generates them in JaltaTor.Droid.
    /// </summary>
    public class Resource : JaltaTor.Droid.Resource
    {
    }
}
