using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The rectification records of the materials (MainId).
    /// </summary>
    public class RectificationRecordInfoDao : BaseDao<RectificationRecordInfoDao, RectificationRecordInfo>
    {
    }
}
