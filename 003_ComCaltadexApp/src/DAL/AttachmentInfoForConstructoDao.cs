using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The attachments of the construction points; callers reach it through the Instance property.
    /// </summary>
    public class AttachmentInfoForConstructoDao : BaseDao<AttachmentInfoForConstructoDao, AttachmentInfo>
    {
        public static new AttachmentInfoForConstructoDao Instance => GetInstance();

        public int DeleteAllByPointId(string pointId)
        {
            return DeleteByColumn("PointId", pointId);
        }
    }
}
