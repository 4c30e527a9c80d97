using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The violations kept on the device, each under its inspection (ParentId).
    /// </summary>
    public class ViolationInfoDao : BaseDao<ViolationInfoDao, ViolationInfo>
    {
        /// <summary>
        /// The inspection's violations in the order they were recorded.
        /// </summary>
        public List<ViolationInfo> GetViolationListByInspectionId(string parentId)
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"ParentId\" = ? ORDER BY \"CreateTime\"", parentId);
        }
    }
}
