using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The aided-navigation points of the surveys (their owner is RelationId, the survey).
    /// </summary>
    public class NavigationPointInfoDao : BaseDao<NavigationPointInfoDao, NavigationPointInfo>
    {
        protected override string MainIdColumn => "RelationId";

        public List<NavigationPointInfo> GetByRelationId(string relationId)
        {
            return GetByColumnValue("RelationId", relationId);
        }
    }
}
