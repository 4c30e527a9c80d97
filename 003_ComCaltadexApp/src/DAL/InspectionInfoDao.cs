using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The patrol inspections kept on the device.
    /// </summary>
    public class InspectionInfoDao : BaseDao<InspectionInfoDao, InspectionInfo>
    {
        /// <summary>
        /// All inspections, the newest first.
        /// </summary>
        public List<InspectionInfo> GetInspectionList()
        {
            return Query($"SELECT * FROM \"{TableName}\" ORDER BY \"CreateTime\" DESC");
        }

        /// <summary>
        /// Sets the inspection's count of violations.
        /// </summary>
        public void UpdateInspectionDataById(string id, string count)
        {
            UpdateAllByColumnValue("ViolationNum", count, "Id", new[] { id });
        }

        public void UpdateInspectionStateById(string id, string state)
        {
            UpdateAllByColumnValue("InspectionState", state, "Id", new[] { id });
        }
    }
}
