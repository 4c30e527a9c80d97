using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An acceptance standard (subject and content) of a card (MainId is the card's Id); as a
    /// template of a material category it has no MainId.
    /// </summary>
    public class AcceptanceStandardCardInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string Subject { get; set; }

        public string Content { get; set; }

        public int Sort { get; set; }

        public int Rows { get; set; }
    }
}
