using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A stored material project: the require plan (Id) of a child project (ParentId) and its
    /// supply plan (ChildrenId), with its pending arrivals (Extend) and where it came from (Type,
    /// a MaterialSecurityTypeEnum name).
    /// </summary>
    public class MainInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string ParentId { get; set; }

        public string ChildrenId { get; set; }

        public string Extend { get; set; }

        [Indexed]
        public string Type { get; set; }
    }
}
