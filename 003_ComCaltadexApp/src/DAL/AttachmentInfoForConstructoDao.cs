using System.Collections.Generic;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The attachments of the construction screens (its callers reach it as a property).
    /// </summary>
    public class AttachmentInfoForConstructoDao : BaseDao<AttachmentInfoForConstructoDao, AttachmentInfoForConstruct>
    {
        public static new AttachmentInfoForConstructoDao Instance => GetInstance();

        public int DeleteAllByPointId(string pointId)
        {
            return DeleteByColumn("PointId", pointId);
        }

        /// <summary>
        /// The records of a file (its attachment id, the file's name without extension).
        /// </summary>
        public List<AttachmentInfoForConstruct> GetListByAttachId(string attachId)
        {
            return GetByColumnValue("AttachId", attachId);
        }
    }
}
