using System.Linq;
using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The field rows of projects.
    /// </summary>
    public class CellModelInfoForProjectDao : BaseDao<CellModelInfoForProjectDao, CellModelInfoForProject>
    {
        /// <summary>
        /// Replaces the rows of these projects with list.
        /// </summary>
        public void FirstDeleteBySqlAndInsert(List<string> projectIds, List<CellModelInfoForProject> list)
        {
            FirstDeleteByMainIdListAndInsert(projectIds, list);
        }

        /// <summary>
        /// Deletes the rows of projects that no zone belongs to any more.
        /// </summary>
        public int DelProjectCellModelContainsNoZone()
        {
            return Connection.Execute("DELETE FROM \"CellModelInfoForProject\" WHERE \"MainId\" NOT IN (SELECT \"ProjectId\" FROM \"ZoneInfo\" WHERE \"ProjectId\" IS NOT NULL)");
        }
    
        public void FirstDeleteThenInsertProjectData(string projectId, List<CellModelInfoForProject> list)
        {
            FirstDeleteThenInsert("MainId", projectId, list);
        }

        /// <summary>
        /// Deletes the state and progress rows of these projects, which a download brings again.
        /// </summary>
        public int DelectByMainIdAndKey(List<string> mainIds)
        {
            return Connection.Execute($"DELETE FROM \"CellModelInfoForProject\" WHERE \"Key\" IN ('STATE', 'projectProcess') AND \"MainId\" IN ({Marks(mainIds.Count)})", mainIds.Cast<object>().ToArray());
        }
}
}
