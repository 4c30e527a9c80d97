namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Body of the version check and of the metadata and linkage-rule downloads.
    /// </summary>
    public class AppConfigRequestModel
    {
        /// <summary>
        /// The update check the user asked for in the settings, as opposed to the one at start.
        /// </summary>
        public const string MANUAL_UPDATE = "MANUAL_UPDATE";

        /// <summary>
        /// The metadata version the app holds.
        /// </summary>
        public int ConfigVersion { get; set; }
    }
}
