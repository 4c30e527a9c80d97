using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The measured values of the inspection items (MainId is the item's Id).
    /// </summary>
    public class MeasuredInfoDao : BaseDao<MeasuredInfoDao, MeasuredInfo>
    {
        public List<MeasuredInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return GetByColumnValue("MainId", mainIds);
        }

        public List<MeasuredInfo> GetMeasuredInfo(string mainId, string formLabel)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"MainId\" = ? AND \"FormLabel\" = ?", mainId, formLabel);
        }

        public int UpdateMeasuredInfoById(string id, string value)
        {
            return Connection.Execute($"UPDATE \"{TableName}\" SET \"FormValue\" = ? WHERE \"Id\" = ?", value, id);
        }
    }
}
