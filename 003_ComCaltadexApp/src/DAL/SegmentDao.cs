using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The line segments of the surveys.
    /// </summary>
    public class SegmentDao : BaseDao<SegmentDao, Segment>
    {
    }
}
