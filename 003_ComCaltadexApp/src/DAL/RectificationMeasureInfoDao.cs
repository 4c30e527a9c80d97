using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The measured values of the check items (MainId), accepted (验收) and rectified (整改).
    /// </summary>
    public class RectificationMeasureInfoDao : BaseDao<RectificationMeasureInfoDao, RectificationMeasuredInfo>
    {
        public List<RectificationMeasuredInfo> GetInfosByMainIds(List<string> mainIds)
        {
            return GetByColumnValue("MainId", mainIds);
        }

        /// <summary>
        /// The values of a check item of one type (验收 or 整改).
        /// </summary>
        public List<RectificationMeasuredInfo> GetRectificationMeasureInfoById(string id, string type)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"MainId\" = ? AND \"Type\" = ?", id, type);
        }

        public int InsertAllDatas(List<RectificationMeasuredInfo> list)
        {
            return InsertAll(list);
        }

        public int UpdateRectificationMeasuredInfos(List<RectificationMeasuredInfo> list)
        {
            return UpdateAll(list);
        }
    }
}
