using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of segments.
    /// </summary>
    public class CellModelForSegmentDao : BaseDao<CellModelForSegmentDao, CellModelInfoForSegment>
    {
    
        public int DeleteAllByIds(string column, List<string> values)
        {
            return DeleteByColumnValues(column, values);
        }
}
}
