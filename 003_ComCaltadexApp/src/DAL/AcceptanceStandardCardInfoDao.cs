using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The acceptance standards of the cards (MainId is the card's Id).
    /// </summary>
    public class AcceptanceStandardCardInfoDao : BaseDao<AcceptanceStandardCardInfoDao, AcceptanceStandardCardInfo>
    {
        public List<AcceptanceStandardCardInfo> GetAcceptanceStandardCardInfo(string mainId, string subject, string content)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"MainId\" = ? AND \"Subject\" = ? AND \"Content\" = ?", mainId, subject, content);
        }
    }
}
