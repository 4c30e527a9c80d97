using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The projects downloaded to the device.
    /// </summary>
    public class ProjectInfoDao : BaseDao<ProjectInfoDao, ProjectInfo>
    {
        /// <summary>
        /// Deletes the projects that no zone belongs to any more.
        /// </summary>
        public int DelProjectInfoContainsNoZone()
        {
            return Connection.Execute("DELETE FROM \"ProjectInfo\" WHERE \"Id\" NOT IN (SELECT \"ProjectId\" FROM \"ZoneInfo\" WHERE \"ProjectId\" IS NOT NULL)");
        }
    
        public void FirstDeleteThenInsertProjectData(string projectId, ProjectInfo project)
        {
            FirstDeleteThenInsert(projectId, project);
        }
}
}
