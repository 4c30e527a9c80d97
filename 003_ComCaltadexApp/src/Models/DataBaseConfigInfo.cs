using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A setting of the local databases (ConfigKey, ConfigValue), e.g. the design library's version.
    /// </summary>
    public class DataBaseConfigInfo
    {
        [PrimaryKey]
        public string ConfigKey { get; set; }

        public string ConfigValue { get; set; }

        public string UpdateTime { get; set; }
    }
}
