using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The rectification record of a material: who rectified it, when, and what was done. Its Id is the
    /// rectified material's (MainId).
    /// </summary>
    public class RectificationRecordInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string RectificationPerson { get; set; }

        public string RectificationTime { get; set; }

        public string RectificationContent { get; set; }
    }
}
