using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A search term a page (SearchPage) keeps in its search history; IsLast marks the history's
    /// closing entry, which is not stored.
    /// </summary>
    public class SearchModel
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string Text { get; set; }

        [Indexed]
        public string SearchPage { get; set; }

        public string CreateTime { get; set; }

        [Ignore]
        public bool IsLast { get; set; }
    }
}
