using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The stored supply plans' names.
    /// </summary>
    public class SupplyPlanDao : BaseDao<SupplyPlanDao, SupplyPlanInfo>
    {
    }
}
