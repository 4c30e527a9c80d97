using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A person's sign record on a duty sign list (DgdwId) as the device keeps it.
    /// </summary>
    public class PersonnelSignDetailInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        [Indexed]
        public string DgdwId { get; set; }
        public string PersonName { get; set; }
        public string Post { get; set; }
        public string SignState { get; set; }
        public string SignTime { get; set; }
    }
}
