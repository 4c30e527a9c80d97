namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// Starts a platform activity, reached through DependencyService.
    /// </summary>
    public interface IActivityUtils
    {
        void StartMessageActivity(string key, string value);
    }
}
