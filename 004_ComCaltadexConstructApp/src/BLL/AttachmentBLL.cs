using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The construction screens' attachments (photos "0", voice "1", keyed by point or by record):
    /// their files under the device's attachment folders, their notes and upload states.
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

        private static AttachmentInfoForConstructoDao Dao => AttachmentInfoForConstructoDao.Instance;

        /// <summary>
        /// The file of an attachment: its id with the extension of its kind, in that kind's folder.
        /// </summary>
        private static string PathOf(AttachmentInfoForConstruct attachment)
        {
            var type = string.IsNullOrEmpty(attachment.AttachType) ? "0" : attachment.AttachType;
            return Path.Combine(DeviceEnvironmentProxy.GetInstance().GetAttachmentPath(type), attachment.AttachId + (type == "1" ? ".aac" : ".jpg"));
        }

        private static AttachmentInfoForConstruct NewAttachment(string path, string attachType, string pointId)
        {
            return new AttachmentInfoForConstruct
            {
                Id = Guid.NewGuid().ToString("N"),
                AttachId = Path.GetFileNameWithoutExtension(path),
                AttachType = attachType,
                PointId = pointId,
                MainId = pointId,
                Status = AttachmentStateEnum.待上传
            };
        }

        /// <summary>
        /// Notes the recordings (attachSourceList) of the point under their attachment ids; returns the notes.
        /// </summary>
        public Dictionary<string, string> SetAttachmentInfo(List<string> attachSourceList, string attachType, Dictionary<string, string> attachNotes, Dictionary<string, string> notes, PointDetailForConstruct point)
        {
            notes = notes ?? new Dictionary<string, string>();
            foreach (var path in attachSourceList ?? new List<string>())
            {
                var attachId = Path.GetFileNameWithoutExtension(path);
                if (attachNotes != null && attachNotes.TryGetValue(path, out var note) || attachNotes != null && attachNotes.TryGetValue(attachId, out note))
                {
                    notes[attachId] = note;
                }
            }
            if (point != null && attachType == "1")
            {
                point.RecorderFilePath = attachSourceList?.FirstOrDefault();
            }
            return notes;
        }

        /// <summary>
        /// Replaces the point's attachments by these files (image kind -> paths); notes by attachment id.
        /// </summary>
        public void SaveAttachments(PointInfoForConstruct point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes)
        {
            var attachments = new List<AttachmentInfoForConstruct>();
            foreach (var item in attachPaths ?? new Dictionary<string, List<string>>())
            {
                foreach (var path in item.Value ?? new List<string>())
                {
                    var attachment = NewAttachment(path, path.EndsWith(".aac") ? "1" : "0", point.Id);
                    attachment.ImageType = item.Key;
                    attachment.PointType = point.Type;
                    attachment.SurveyId = point.SurveyId;
                    attachment.Note = notes != null && notes.TryGetValue(attachment.AttachId, out var note) ? note : null;
                    attachments.Add(attachment);
                }
            }
            Dao.FirstDeleteThenInsert("PointId", point.Id, attachments);
        }

        public void SaveAttachmentsEx(PointInfoForConstruct point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes)
        {
            SaveAttachments(point, attachPaths, notes);
        }

        public List<string> GetAttachPath(string pointid, string attachType)
        {
            return GetAttachPath(GetAttachmentsByPointId(pointid), attachType);
        }

        /// <summary>
        /// The kinds of a point's attachments (their ImageType) that its page shows: the recording ("1") and the photos.
        /// </summary>
        private static readonly string[] PointAttachKinds = { "1", "其他图片", "隐蔽工程", "青苗补偿" };

        public List<AttachmentInfoForConstruct> SetAttahcPath(PointDetailForConstruct pointDetail, List<AttachmentInfoForConstruct> lstAttachmentInfos)
        {
            pointDetail.PhotoList = GetAttachPath(lstAttachmentInfos, "0");
            pointDetail.Attachments = PointAttachKinds.ToDictionary(kind => kind, kind => lstAttachmentInfos.Where(a => a.ImageType == kind).Select(PathOf).ToList());
            return lstAttachmentInfos;
        }

        public Dictionary<string, string> GetAttachNotes(string pointid)
        {
            return GetAttachmentsByPointId(pointid).Where(a => a.Note != null).ToDictionary(a => a.AttachId, a => a.Note);
        }

        public void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates)
        {
            foreach (var item in serveyIdAndStates)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(int.Parse(item.Value), item.Key);
            }
        }

        public List<AttachmentInfoForConstruct> GetAttachmentInfo(List<string> surveyIds)
        {
            return Dao.GetByColumnValue("SurveyId", surveyIds);
        }

        public List<AttachmentInfoForConstruct> GetAttachmentBySingle(string columnName, string columnValue)
        {
            return Dao.GetByColumnValue(columnName, columnValue);
        }

        /// <summary>
        /// Whether every attachment of these surveys has left the device.
        /// </summary>
        public bool JudgeAttachmentUploadFinish(List<string> surveyIds)
        {
            return GetAttachmentInfo(surveyIds).All(a => a.Status != AttachmentStateEnum.待上传);
        }

        public void UpdateAttachmentState(string attachId, string pointId, AttachmentStateEnum attachState)
        {
            var attachments = GetAttachmentsByPointId(pointId).Where(a => a.AttachId == attachId).ToList();
            attachments.ForEach(a => a.Status = attachState);
            Dao.UpdateAll(attachments);
        }

        public void InsertAttachment(AttachmentInfoForConstruct attachment)
        {
            Dao.InsertOrReplace(attachment);
        }

        /// <summary>
        /// Records the server's attachments (point id -> file names "id.jpg"/"id.aac") of the downloaded points, to be downloaded.
        /// </summary>
        public void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfoForConstruct> pointinfo_list)
        {
            var attachments = new List<AttachmentInfoForConstruct>();
            foreach (var item in attachMap)
            {
                var point = pointinfo_list.FirstOrDefault(p => p.Id == item.Key);
                foreach (var attach in item.Value)
                {
                    var attachment = NewAttachment(attach, attach.EndsWith(".aac") ? "1" : "0", item.Key);
                    attachment.PointType = point?.Type;
                    attachment.SurveyId = point?.SurveyId;
                    attachment.Status = AttachmentStateEnum.DOWNLOAD;
                    attachments.Add(attachment);
                }
            }
            Dao.DeleteByColumnValues("PointId", attachMap.Keys);
            Dao.InsertAll(attachments);
        }

        public List<string> GetAttachIdList(string pointId)
        {
            return GetAttachmentsByPointId(pointId).Select(a => a.AttachId).ToList();
        }

        public void AttachInitializationByPoint(PointDetailForConstruct pointDetail)
        {
            InitAttacheDetail(pointDetail);
        }

        /// <summary>
        /// Fills the detail's photos and recording from the point's attachments.
        /// </summary>
        public PointDetailForConstruct InitAttacheDetail(PointDetailForConstruct pointDetail)
        {
            var attachments = GetAttachmentsByPointId(pointDetail.PointInfoId ?? pointDetail.MainId);
            SetAttahcPath(pointDetail, attachments);
            var voice = attachments.FirstOrDefault(a => a.AttachType == "1");
            if (voice != null)
            {
                pointDetail.RecorderFilePath = PathOf(voice);
                pointDetail.RecorderTimeSpan = voice.Note;
            }
            return pointDetail;
        }

        /// <summary>
        /// The project, zone, kind and code of a point, which name the folder of its photos.
        /// </summary>
        public PointInfoEx GetPointInfoExByPointId(string pointId)
        {
            var point = PointInfoForConstructDao.Instance().Get(pointId);
            if (point == null)
            {
                return null;
            }
            var info = CellModelInfoForPointDao.Instance().GetPointInfoExBySurveyId(point.SurveyId) ?? new PointInfoEx();
            info.PointId = pointId;
            info.Code = point.Code.ToString();
            info.RodType = point.Type;
            return info;
        }

        public List<PointInfoEx> GetPointInfoExs(List<string> lstPoints)
        {
            return lstPoints.Select(GetPointInfoExByPointId).Where(p => p != null).ToList();
        }

        public void UpdateAttachmentState(string Id, AttachmentStateEnum attachState)
        {
            var attachment = Dao.Get(Id);
            if (attachment != null)
            {
                attachment.Status = attachState;
                Dao.Update(attachment);
            }
        }

        public void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId)
        {
            SaveAttachments(attachPaths, pointId, null, (string)null);
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByMainId(string mainId)
        {
            return Dao.GetByColumnValue("MainId", mainId);
        }

        /// <summary>
        /// Replaces the record's attachments (image kind -> paths) by these files; the notes go to the files in order.
        /// </summary>
        public void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId, string pointType, List<string> notes = null)
        {
            var attachments = new List<AttachmentInfoForConstruct>();
            foreach (var item in attachPaths ?? new Dictionary<string, List<string>>())
            {
                foreach (var path in item.Value ?? new List<string>())
                {
                    var attachment = NewAttachment(path, path.EndsWith(".aac") ? "1" : "0", pointId);
                    attachment.ImageType = item.Key;
                    attachment.PointType = pointType;
                    attachment.Note = notes != null && attachments.Count < notes.Count ? notes[attachments.Count] : null;
                    attachments.Add(attachment);
                }
            }
            Dao.FirstDeleteThenInsert("PointId", pointId, attachments);
        }

        public void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId, string pointType, string notes = null)
        {
            SaveAttachments(attachPaths, pointId, pointType, notes == null ? null : Enumerable.Repeat(notes, attachPaths?.Sum(a => a.Value?.Count ?? 0) ?? 0).ToList());
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByPointId(string pointId)
        {
            return Dao.GetByColumnValue("PointId", pointId);
        }

        public AttachmentInfoForConstruct GetAttachmentsById(string id)
        {
            return Dao.Get(id);
        }

        public AttachmentInfoForConstruct GetAttachmentsByAttId(string id)
        {
            return Dao.GetByColumnValue("AttachId", id).FirstOrDefault();
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByPoinType(string pointType)
        {
            return Dao.GetByColumnValue("PointType", pointType);
        }

        public List<string> GetAttachPath(List<AttachmentInfoForConstruct> attachmentList, string attachType = "0")
        {
            return (attachmentList ?? new List<AttachmentInfoForConstruct>()).Where(a => (string.IsNullOrEmpty(a.AttachType) ? "0" : a.AttachType) == attachType).Select(PathOf).ToList();
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByRouteId(string routeId)
        {
            return Dao.GetByColumnValue("RouteId", routeId);
        }

        public void DelectAttachmentByRouteIds(List<string> routeIds)
        {
            Dao.DeleteByColumnValues("RouteId", routeIds);
        }

        public void DelectAttachmentByPointIds(List<string> pointIds)
        {
            Dao.DeleteByColumnValues("PointId", pointIds);
        }

        public void DelectAttachmentByPointIdAndType(string pointId, string type)
        {
            Dao.DeleteByIds(GetAttachmentsByPointId(pointId).Where(a => a.AttachType == type).Select(a => a.Id).ToList());
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByIdAndPointType(string id, string type)
        {
            return GetAttachmentsByPointId(id).Where(a => a.PointType == type).ToList();
        }

        public List<string> GetAttachPathFromIds(List<string> attachments)
        {
            return attachments.Select(GetAttachPathFromId).Where(p => p != null).ToList();
        }

        public string GetAttachPathFromId(string id)
        {
            var attachment = GetAttachmentsByAttId(id);
            return attachment == null ? null : PathOf(attachment);
        }

        public void InsertAttachments(List<AttachmentInfoForConstruct> attachments)
        {
            Dao.InsertOrReplace(attachments);
        }

        /// <summary>
        /// Records the files that the server keeps for a record (fileId, fileName, imageType), to be fetched when they are shown.
        /// </summary>
        public void InsertDownloaded(JToken files, string pointId, string pointType)
        {
            InsertAttachments((files ?? new JArray()).Select(f => new AttachmentInfoForConstruct
            {
                Id = (string)f["fileId"],
                AttachId = (string)f["fileName"],
                ImageType = (string)f["imageType"],
                AttachType = "0",
                PointId = pointId,
                MainId = pointId,
                PointType = pointType,
                Status = AttachmentStateEnum.DOWNLOAD
            }).ToList());
        }

        /// <summary>
        /// A face photo's record (kept with the survey attachments).
        /// </summary>
        public AttachmentInfo GetAttachmentInfoById(string id)
        {
            return AttachmentInfoDao.Instance.Get(id);
        }

        public List<AttachmentInfoForConstruct> GetAttachmentsByIdAndImageType(string id, string type)
        {
            return GetAttachmentsByPointId(id).Where(a => a.ImageType == type).ToList();
        }
    }
}
