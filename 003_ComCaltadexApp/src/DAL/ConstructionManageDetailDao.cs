using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The steps of today's work orders (WorkId), kept for offline work (SecurityBLL).
    /// </summary>
    public class ConstructionManageDetailDao : BaseDao<ConstructionManageDetailDao, ConstructionManageDetail>
    {
        protected override string MainIdColumn => "WorkId";
    }
}
