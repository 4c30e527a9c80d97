using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using System.Collections.Generic;

namespace Com.Caltadex.ConstructApp.BLL {
    /// <summary>
    /// Service contract for attachments on survey points: photo and video paths, per-attachment
    /// notes and upload state, keyed by point, route or survey.
    /// </summary>
    public interface IAttachmentBLL
    {
        /// <summary>
        /// 设置附件信息
        /// </summary>
        /// <param name="attachSourceList">附件信息列表</param>
        /// <param name="attachType">附件类型</param>
        /// <param name="attachNotes">附件备注信息</param>
        /// <param name="point">点信息</param>
        /// <return>附件ID键值对集合</return>
        Dictionary<string, string> SetAttachmentInfo(List<string> attachSourceList, string attachType, Dictionary<string, string> attachNotes, Dictionary<string, string> notes, PointDetailForConstruct point);
        //保存附件信息
        void SaveAttachments(PointInfoForConstruct point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes);
        /// <summary>
        /// Takes the same arguments as SaveAttachments above; callers choose between the two by
        /// name alone, since the signatures are identical.
        /// </summary>
        void SaveAttachmentsEx(PointInfoForConstruct point, Dictionary<string, List<string>> attachPaths, Dictionary<string, string> notes);

        /// <summary>
        /// Returns only the paths of the given attachment type for one point.
        /// </summary>
        List<string> GetAttachPath(string pointid, string attachType);
        /// <summary>
        /// Sets the path on each attachment in the list from the given point detail and returns the
        /// list.
        /// </summary>
        List<AttachmentInfoForConstruct> SetAttahcPath(PointDetailForConstruct pointDetail, List<AttachmentInfoForConstruct> lstAttachmentInfos);

        /// <summary>
        /// Notes for one point's attachments, as a dictionary of string keys to note text.
        /// </summary>
        Dictionary<string, string> GetAttachNotes(string pointid);
        /// <summary>
        /// Receives a map from survey id to the new state string.
        /// </summary>
        void UpdateServeyStateAndServeyInfoChecked(Dictionary<string, string> serveyIdAndStates);
        /// <summary>
        /// Looks up attachments across several surveys in one call; the list holds survey ids, not
        /// point ids.
        /// </summary>
        List<AttachmentInfoForConstruct> GetAttachmentInfo(List<string> surveyIds);

        /// <summary>
        /// Matches attachments on one named column, so the column name must be an existing column
        /// of the attachment record.
        /// </summary>
        List<AttachmentInfoForConstruct> GetAttachmentBySingle(string columnName, string columnValue);
        /// <summary>
        /// 查询视频附件是否上传完成
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        bool JudgeAttachmentUploadFinish(List<string> surveyIds);
        /// <summary>
        /// 更改附件上传状态
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="attachState"></param>
        void UpdateAttachmentState(string attachId, string pointId, AttachmentStateEnum attachState);

        /// <summary>
        /// 插入附件信息
        /// </summary>
        /// <param name="attachment"></param>
        void InsertAttachment(AttachmentInfoForConstruct attachment);
        /// <summary>
        /// 插入附件信息
        /// </summary>
        /// <param name="attachMap"></param>
        /// <param name="pointinfo_list"></param>
        void InsertAttachmentData(Dictionary<string, List<string>> attachMap, List<PointInfoForConstruct> pointinfo_list);

        /// <summary>
        /// 获取附件Id
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        List<string> GetAttachIdList(string pointId);

        /// <summary>
        /// 按点初始化附件
        /// </summary>
        /// <param name="pointDetail"></param>
        void AttachInitializationByPoint(PointDetailForConstruct pointDetail);

        /// <summary>
        /// Returns a point detail rather than void, so callers should use the returned value.
        /// </summary>
        PointDetailForConstruct InitAttacheDetail(PointDetailForConstruct pointDetail);

        /// <summary>
        /// 获取附件点详细信息（和点重名）
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        PointInfoEx GetPointInfoExByPointId(string pointId);
        /// <summary>
        /// 批量获取点详细信息（和点重名）
        /// </summary>
        /// <param name="lstPoints">点Id</param>
        /// <returns></returns>
        List<PointInfoEx> GetPointInfoExs(List<string> lstPoints);

        /// <summary>
        /// 更改附件上传状态
        /// </summary>
        /// <param name="Id"></param>
        /// <param name="attachState"></param>
        void UpdateAttachmentState(string Id, AttachmentStateEnum attachState);

        /// <summary>
        /// Overload without a point type or notes; the overloads below add these.
        /// </summary>
        void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId);

        /// <summary>
        /// Looks up attachments by main id, which is a separate key from the point id.
        /// </summary>
        List<AttachmentInfoForConstruct> GetAttachmentsByMainId(string mainId);

        /// <summary>
        /// 保存附件
        /// </summary>
        /// <param name="attachPaths">图片路径</param>
        /// <param name="pointId">点的id</param>
        void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId, string pointType, List<string> notes = null);

        /// <summary>
        /// 保存附件
        /// </summary>
        /// <param name="attachPaths">图片路径</param>
        /// <param name="pointId">点的id</param>
        void SaveAttachments(Dictionary<string, List<string>> attachPaths, string pointId, string pointType, string notes = null);

        /// <summary>
        /// 根据点的id获取点的附件
        /// </summary>
        /// <param name="pointId">点的id</param>
        /// <returns>附件集合</returns>
        List<AttachmentInfoForConstruct> GetAttachmentsByPointId(string pointId);

        /// <summary>
        /// Returns a single attachment rather than a list, matched on the record id.
        /// </summary>
        AttachmentInfoForConstruct GetAttachmentsById(string id);

        /// <summary>
        /// Also takes one id and returns one attachment, but matches on the attachment id, not the
        /// record id.
        /// </summary>
        AttachmentInfoForConstruct GetAttachmentsByAttId(string id);

        /// <summary>
        /// Returns attachments for every point of the given type.
        /// </summary>
        List<AttachmentInfoForConstruct> GetAttachmentsByPoinType(string pointType);

        /// <summary>
        /// Filters a list the caller already holds instead of querying by point id; the photos ("0") unless
        /// another kind is named.
        /// </summary>
        List<string> GetAttachPath(List<AttachmentInfoForConstruct> attachmentList, string attachType = "0");

        /// <summary>
        /// Returns every attachment under one route.
        /// </summary>
        List<AttachmentInfoForConstruct> GetAttachmentsByRouteId(string routeId);

        /// <summary>
        /// Deletes attachments for several routes in one call.
        /// </summary>
        void DelectAttachmentByRouteIds(List<string> routeIds);

        /// <summary>
        /// 点作废后，删除附件
        /// </summary>
        /// <param name="pointId"></param>
        void DelectAttachmentByPointIdAndType(string pointId, string type);
         /// <summary>
         /// Matches on id together with point type, unlike GetAttachmentsByIdAndImageType, which
         /// matches on image type.
         /// </summary>
         List<AttachmentInfoForConstruct> GetAttachmentsByIdAndPointType(string id, string type);
        /// <summary>
        /// Turns a list of attachment ids into their paths.
        /// </summary>
        List<string> GetAttachPathFromIds(List<string> attachments);

        /// <summary>
        /// 根据ID查询附件路径
        /// </summary>
        /// <param name="id">附件的Id</param>
        /// <returns></returns>
         string GetAttachPathFromId(string id);

        /// <summary>
        /// 批量插入附件
        /// </summary>
        /// <param name="attachments"></param>
        void InsertAttachments(List<AttachmentInfoForConstruct> attachments);

        /// <summary>
        /// 根据pointId和type获取匹配附件
        /// </summary>
        /// <param name="id"></param>
        /// <param name="type"></param>
        /// <returns></returns>
        List<AttachmentInfoForConstruct> GetAttachmentsByIdAndImageType(string id, string type);
    }
}
