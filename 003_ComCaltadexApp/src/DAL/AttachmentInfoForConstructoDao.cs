using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The attachments of the construction screens (its callers reach it as a property).
    /// </summary>
    public class AttachmentInfoForConstructoDao : BaseDao<AttachmentInfoForConstructoDao, AttachmentInfoForConstruct>
    {
        public static new AttachmentInfoForConstructoDao Instance => GetInstance();

        public List<AttachmentInfoForConstruct> GetListByAttachId(string attachId)
        {
            return GetByColumnValue("AttachId", attachId);
        }

        public int DeleteAllByPointId(string pointId)
        {
            return DeleteByColumn("PointId", pointId);
        }

        public int DeleteAllByIds(string column, IEnumerable<string> ids)
        {
            return DeleteByColumnValues(column, ids);
        }

        /// <summary>
        /// The attachments of these points (or records).
        /// </summary>
        public List<AttachmentInfoForConstruct> GetAttachmentInfoForPointId(List<string> pointIds)
        {
            return GetByColumnValue("PointId", pointIds);
        }

        /// <summary>
        /// The photos of the stored work orders' steps (the face photos of step "0" among them) that wait to be uploaded.
        /// </summary>
        public List<AttachmentInfoForConstruct> FindToBeUploadOrders()
        {
            return Query($"SELECT * FROM \"{TableName}\" WHERE \"Status\" = ? AND \"MainId\" IN (SELECT \"Id\" FROM \"ConstructionManageDetail\")", (int)AttachmentStateEnum.待上传);
        }
    }
}
