using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The acceptance cards of the delivered materials (MaterialId).
    /// </summary>
    public class AcceptanceCardInfoDao : BaseDao<AcceptanceCardInfoDao, AcceptanceCardInfo>
    {
    }
}
