using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The projects fetched to the device for their supervision logs.
    /// </summary>
    public class ProjectInLogInfoDao : BaseDao<ProjectInLogInfoDao, ProjectInLogInfo>
    {
        /// <summary>
        /// The projects, the last fetched first.
        /// </summary>
        public List<ProjectInLogInfo> GetProjectList()
        {
            return Query("SELECT * FROM ProjectInLogInfo ORDER BY GetProTime DESC");
        }

        public List<ProjectInLogInfo> GetCreatTimeFromId(string id)
        {
            return GetByColumnValue("Id", id);
        }
    }
}
