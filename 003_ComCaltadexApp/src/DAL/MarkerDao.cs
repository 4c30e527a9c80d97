using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The markers of the zones (their owner is ProjectId, the zone's Id).
    /// </summary>
    public class MarkerDao : BaseDao<MarkerDao, MarkerInfo>
    {
        protected override string MainIdColumn => "ProjectId";

        public List<MarkerInfo> GetEntityByProjectId(string projectId)
        {
            return GetByColumnValue("ProjectId", projectId);
        }
    }
}
