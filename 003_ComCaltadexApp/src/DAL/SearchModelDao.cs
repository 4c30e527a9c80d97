using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The search history of the pages, oldest first (a new term goes last).
    /// </summary>
    public class SearchModelDao : BaseDao<SearchModelDao, SearchModel>
    {
        public List<SearchModel> GetSearchModelsBySearchPage(string searchPage)
        {
            return GetByColumnValue("SearchPage", searchPage).OrderBy(s => s.CreateTime).ToList();
        }

        public bool DeleteSearchBySearchPage(string searchPage)
        {
            return DeleteByColumn("SearchPage", searchPage) >= 0;
        }

        public void ClearData()
        {
            Connection.DeleteAll<SearchModel>();
        }
    }
}
