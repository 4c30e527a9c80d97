using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// The survey points' attachments (photos "0", voice "1") as the project lists download and submit them.
    /// </summary>
    public class AttachmentBLL : IAttachmentBLL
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
            /// <summary>
        /// Replaces the point's attachments by these files (type "0" photos, "1" recordings);
        /// notes are keyed by file name without extension. They wait to be uploaded.
        /// </summary>
        public void SaveAttachments(PointInfo point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes)
        {
            var attachments = new List<AttachmentInfo>();
            foreach (var item in attachPaths)
            {
                foreach (var path in item.Value ?? new List<string>())
                {
                    var attachId = System.IO.Path.GetFileNameWithoutExtension(path);
                    attachments.Add(new AttachmentInfo
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        AttachId = attachId,
                        AttachType = item.Key,
                        PointId = point.Id,
                        SurveyId = point.SurveyId,
                        Status = AttachmentStateEnum.Normal,
                        RecordState = (int)RecordStateEnum.Normal,
                        Note = notes != null && notes.TryGetValue(attachId, out var note) ? note : null
                    });
                }
            }
            AttachmentInfoDao.Instance.FirstDeleteThenInsert("PointId", point.Id, attachments);
        }

        public Dictionary<string, string> GetAttachNotes(string pointid)
        {
            return AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointid).Where(a => a.Note != null).ToDictionary(a => a.AttachId, a => a.Note);
        }

        /// <summary>
        /// Sets each survey's checked state (survey id -> state).
        /// </summary>
        public void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates)
        {
            foreach (var item in serveyIdAndStates)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(int.Parse(item.Value), item.Key);
            }
        }

        public List<AttachmentInfo> GetAttachmentBySingle(string columnName, string columnValue)
        {
            return AttachmentInfoDao.Instance.GetByColumnValue(columnName, columnValue);
        }

        public bool JudgeAttachmentUploadFinish(List<string> surveyIds)
        {
            return GetAttachmentInfo(surveyIds).All(a => a.Status != AttachmentStateEnum.Normal);
        }

        public void InsertAttachment(AttachmentInfo attachment)
        {
            AttachmentInfoDao.Instance.InsertOrReplace(attachment);
        }

        public List<string> GetAttachIdList(string pointId)
        {
            return AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointId).Select(a => a.AttachId).ToList();
        }

        public int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState)
        {
            return AttachmentInfoDao.Instance.UpdateAllByColumnValue("RecordState", (int)recordState, "PointId", pointIds);
        }

        /// <summary>
        /// Fills the detail's photos and recording (with its length) from the point's attachments.
        /// </summary>
        public void InitPointAttachmentInfo(PointDetail pointDetail)
        {
            var device = DeviceEnvironmentProxy.GetInstance();
            var attachments = AttachmentInfoDao.Instance.GetByColumnValue("PointId", pointDetail.PointInfoId ?? pointDetail.MainId).Where(a => a.RecordState != (int)RecordStateEnum.Delete).ToList();
            pointDetail.PhotoList = attachments.Where(a => a.AttachType == "0").Select(a => System.IO.Path.Combine(device.GetAttachmentPath("0"), a.AttachId + ".jpg")).ToList();
            var voice = attachments.FirstOrDefault(a => a.AttachType == "1");
            if (voice != null)
            {
                pointDetail.RecorderFilePath = System.IO.Path.Combine(device.GetAttachmentPath("1"), voice.AttachId + ".aac");
                pointDetail.RecorderTimeSpan = voice.Note?.Replace("VoiceRecordLength=", "");
            }
        }
    }
}
