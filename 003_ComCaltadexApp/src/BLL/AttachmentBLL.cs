using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The survey points' attachments (photos "0", voice "1") as the project lists download and submit them.
    /// </summary>
    public class AttachmentBLL
    {
        private static readonly AttachmentBLL instance = new AttachmentBLL();

        private AttachmentBLL()
        {
        }

        public static AttachmentBLL GetInstance()
        {
            return instance;
        }

        public void UpdateAttachmentState(string attachId, string pointId, AttachmentStateEnum attachState)
        {
            foreach (var attachment in AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointId).Where(a => a.AttachId == attachId))
            {
                attachment.Status = attachState;
                AttachmentInfoDao.Instance.Update(attachment);
            }
        }

        /// <summary>
        /// The attachments of these surveys.
        /// </summary>
        public List<AttachmentInfo> GetAttachmentInfo(List<string> surveyIds)
        {
            return AttachmentInfoDao.Instance.GetByColumnValue("SurveyId", surveyIds);
        }

        /// <summary>
        /// Records the server's attachments (point id -> attachment names "id.jpg"/"id.aac") of the downloaded points, to be downloaded.
        /// </summary>
        public void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfo> pointinfo_list)
        {
            var attachments = new List<AttachmentInfo>();
            foreach (var item in attachMap)
            {
                var point = pointinfo_list.FirstOrDefault(p => p.Id == item.Key);
                foreach (var attach in item.Value)
                {
                    attachments.Add(new AttachmentInfo
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        AttachId = System.IO.Path.GetFileNameWithoutExtension(attach),
                        AttachType = attach.EndsWith(".aac") ? "1" : "0",
                        PointId = item.Key,
                        SurveyId = point?.SurveyId,
                        Status = AttachmentStateEnum.DOWNLOAD
                    });
                }
            }
            AttachmentInfoDao.Instance.DeleteByColumnValues("PointId", attachMap.Keys);
            AttachmentInfoDao.Instance.InsertAll(attachments);
        }
    }
}
