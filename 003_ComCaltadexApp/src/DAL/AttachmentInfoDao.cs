using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The attachments of the survey points (its callers reach it as a property).
    /// </summary>
    public class AttachmentInfoDao : BaseDao<AttachmentInfoDao, AttachmentInfo>
    {
        public static new AttachmentInfoDao Instance => GetInstance();

        /// <summary>
        /// The attachments of these points that are saved and not yet uploaded.
        /// </summary>
        public List<AttachmentInfo> GetUploadListByPointIds(List<string> pointIds)
        {
            return GetByColumnValue("PointId", pointIds).Where(a => a.Status == AttachmentStateEnum.Saved).ToList();
        }

        public int DeleteAllByIds(string column, List<string> ids)
        {
            return DeleteByColumnValues(column, ids);
        }
    }
}
