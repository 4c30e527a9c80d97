using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// Contract for the acceptance standards of a card by subject and content.
    /// </summary>
    public interface IAcceptanceStandardCardInfoBLL
    {
        List<AcceptanceStandardCardInfo> GetAcceptanceStandardCardInfo(string mainId, string subject, string content);
    }
}
