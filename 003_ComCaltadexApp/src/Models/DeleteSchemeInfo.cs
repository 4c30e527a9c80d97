using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The record of a scheme deleted on this device, until the server has been told.
    /// </summary>
    public class DeleteSchemeInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string SchemeId { get; set; }
    }
}
