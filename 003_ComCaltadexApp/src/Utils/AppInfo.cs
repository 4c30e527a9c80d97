namespace Com.Caltadex.App.Utils
{
    /// <summary>
    /// The installed package and its screen (filled by the platform), and the server's answer to a
    /// version check (ForceUpdateVersions, Version).
    /// </summary>
    public class AppInfo
    {
        public string VersionName { get; set; }
        public int VersionCode { get; set; }
        public string PackageName { get; set; }
        public float Density { get; set; }
        public double ScreenWidth { get; set; }
        public double ScreenHeight { get; set; }
        public string ForceUpdateVersions { get; set; }
        public string Version { get; set; }
    }
}
