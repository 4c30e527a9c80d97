using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A check item of a card (BzkId) that failed acceptance: what was checked, by what standard, with what
    /// result and problems.
    /// </summary>
    public class RectificationDetailInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string BzkId { get; set; }

        public string StandardCardId { get; set; }

        public string Content { get; set; }

        public string Type { get; set; }

        public string Standard { get; set; }

        public string Result { get; set; }

        public string Problems { get; set; }
    }
}
