using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A stored child project's name.
    /// </summary>
    public class ChildrenProjectInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string Name { get; set; }
    }
}
