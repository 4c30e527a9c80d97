using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One use condition of an overhead-line design (JkId): the condition, its setting, and whether it applies.
    /// </summary>
    public class JKlibUseCondition
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string JkId { get; set; }

        public string Condition { get; set; }

        public string SettingValue { get; set; }

        public bool IsUse { get; set; }

        public string Version { get; set; }
    }
}
