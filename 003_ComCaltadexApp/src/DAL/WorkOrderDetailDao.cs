using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// Today's work orders, kept for offline work (SecurityBLL).
    /// </summary>
    public class WorkOrderDetailDao : BaseDao<WorkOrderDetailDao, WorkOrderDetail>
    {
    }
}
