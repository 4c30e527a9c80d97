using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The inspection items of the acceptance standards (MainId is the standard's Id).
    /// </summary>
    public class InspectionStandardInfoDao : BaseDao<InspectionStandardInfoDao, InspectionStandardInfo>
    {
        public List<InspectionStandardInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return GetByColumnValue("MainId", mainIds);
        }

        public List<InspectionStandardInfo> GetInspectionStandardInfo(string mainId, string label)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"MainId\" = ? AND \"FormLabel\" = ?", mainId, label);
        }
    }
}
