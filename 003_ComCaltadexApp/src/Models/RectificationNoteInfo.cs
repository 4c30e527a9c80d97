using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// How a check item (MainId) was rectified, in words, for the rectification WzysId.
    /// </summary>
    public class RectificationNoteInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string WzysId { get; set; }

        public string note { get; set; }
    }
}
