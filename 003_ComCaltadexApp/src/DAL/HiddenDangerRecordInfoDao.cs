using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The fire hidden dangers kept on the device, each under its line (RouteId).
    /// </summary>
    public class HiddenDangerRecordInfoDao : BaseDao<HiddenDangerRecordInfoDao, HiddenDangerRecordInfo>
    {
        public List<HiddenDangerRecordInfo> GetHiddenDangerRecordList()
        {
            return GetAll();
        }

        public List<HiddenDangerRecordInfo> GetHiddenDangerRecordListForId(string id)
        {
            return GetByColumnValue("Id", id);
        }

        public List<HiddenDangerRecordInfo> GetHiddenDangerRecordListForRouteId(string routeId)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"RouteId\" = ? ORDER BY \"FindTime\" DESC", routeId);
        }

        /// <summary>
        /// The line's hidden dangers in the state given (已治理 or 待治理).
        /// </summary>
        public List<HiddenDangerRecordInfo> QueryGovernmentInfo(string routeId, string status)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"RouteId\" = ? AND \"Status\" = ?", routeId, status);
        }

        /// <summary>
        /// Stamps these hidden dangers with the time they were submitted.
        /// </summary>
        public void UpdateSubmitTimeByIds(List<string> ids, string time)
        {
            UpdateAllByColumnValue("UpdatedTime", time, "Id", ids);
        }
    }
}
