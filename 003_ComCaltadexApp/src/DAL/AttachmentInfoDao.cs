using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.DAL
{
    /// <summary>
    /// The attachments of the survey points (its callers reach it as a property).
    /// </summary>
    public class AttachmentInfoDao : BaseDao<AttachmentInfoDao, AttachmentInfo>
    {
        public static new AttachmentInfoDao Instance => GetInstance();
    }
}
