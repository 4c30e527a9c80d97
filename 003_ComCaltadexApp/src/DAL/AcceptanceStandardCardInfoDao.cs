using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The acceptance standards of the cards (MainId is the card's Id).
    /// </summary>
    public class AcceptanceStandardCardInfoDao : BaseDao<AcceptanceStandardCardInfoDao, AcceptanceStandardCardInfo>
    {
    }
}
