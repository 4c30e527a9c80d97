/*
 * Declares the attachment operations for survey points. These cover saving paths and notes per
 * point, reading notes, and querying attachments by survey ids or by one column value. They also
 * cover tracking upload and record states and inserting attachment rows. The interface fixes only
 * the signatures that callers rely on.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.App.BLL
{
    public interface IAttachmentBLL
    {
        /// <summary>
        /// 保存附件路径
        /// </summary>
        /// <param name="point"></param>
        /// <param name="attachPaths"></param>
        /// <param name="notes"></param>
        void SaveAttachments(PointInfo point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes);

        /// <summary>
        /// 根据pointid获取附件备注信息
        /// </summary>
        /// <param name="pointid"></param>
        /// <returns></returns>
        Dictionary<string, string> GetAttachNotes(string pointid);

        /// <summary>
        /// 修改状态 和 ServeyInfoChecked的上传状态
        /// </summary>
        /// <param name="serveyIdAndStates"></param>
        void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates);

        /// <summary>
        /// /根据作业Ids获取附件info
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        List<AttachmentInfo> GetAttachmentInfo(List<string> surveyIds);

        /// <summary>
        /// Looks up attachments by one named column and the value it must match.
        /// </summary>
        List<AttachmentInfo> GetAttachmentBySingle(string columnName, string columnValue);

        /// <summary>
        /// Checks upload completion of attachments for the given survey ids.
        /// </summary>
        bool JudgeAttachmentUploadFinish(List<string> surveyIds);

        /// <summary>
        /// Sets the state of one attachment, identified by attachment id together with point id.
        /// </summary>
        void UpdateAttachmentState(string attachId, string pointId, AttachmentStateEnum attachState);

        void InsertAttachment(AttachmentInfo attachment);

        /// <summary>
        /// Inserts attachment data from a map of path lists together with the list of points.
        /// </summary>
        void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfo> pointinfo_list);
        List<string> GetAttachIdList(string pointId);
        /// <summary>
        /// Sets the record state of every point id given and returns an int result.
        /// </summary>
        int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState);
        void InitPointAttachmentInfo(PointDetail pointDetail);
    }
}
