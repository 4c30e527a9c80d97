using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The projects downloaded to the device.
    /// </summary>
    public class ProjectInfoDao : BaseDao<ProjectInfoDao, ProjectInfo>
    {
    }
}
