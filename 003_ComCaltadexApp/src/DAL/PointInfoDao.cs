using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The points of the surveys.
    /// </summary>
    public class PointInfoDao : BaseDao<PointInfoDao, PointInfo>
    {
    }
}
