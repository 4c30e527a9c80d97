/*
 * Forwards lookups of acceptance standard card rows, filtered by main id, subject and content, to
 * the data-access object and returns its result unchanged.
 */
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class AcceptanceStandardCardInfoBLL : IAcceptanceStandardCardInfoBLL
    {
        /// <summary>
        /// Returns the shared instance that the static field initializer creates before this method
        /// can run.
        /// </summary>
        public static AcceptanceStandardCardInfoBLL GetInstance()
        {
            return _instance ?? new AcceptanceStandardCardInfoBLL();
        }

        public List<AcceptanceStandardCardInfo> GetAcceptanceStandardCardInfo(string mainId, string subject, string content)
        {
            return AcceptanceStandardCardInfoDao.Instance().GetAcceptanceStandardCardInfo(mainId, subject, content);
        }

        private static readonly AcceptanceStandardCardInfoBLL _instance = new AcceptanceStandardCardInfoBLL();
    }
}
