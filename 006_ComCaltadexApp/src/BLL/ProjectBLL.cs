/*
 * Reads and writes the app's local SQLite data for projects, zones and surveys through DAO
 * singletons and turns it into view models for the UI. Project, zone and survey fields are stored
 * as key/value rows (the CellModelInfoFor* types) tied to their owner by MainId, and the methods
 * here pick rows out by Key and convert a zone's rows into a ZoneInfoDetail. Downloads are saved
 * by deleting the old rows for the affected ids and inserting the new ones, and deletion
 * soft-deletes dependent points, segments and attachments before removing the zone and survey
 * rows. The static list_ZoneDetails is rebuilt by GetALLZoneInfo and GetZoneDetailList and
 * returned by GetExistZoneInfoDetail, so it reflects whichever of those ran last. GetFocastInfo
 * builds a forecast request from every local zone and clears the stored login when the reply asks
 * for a new login.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Linq.Expressions;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// Used as a single shared instance: the constructor is private and callers go through
    /// GetInstance.
    /// </summary>
    public class ProjectBLL : IProjetBLL
    {
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectBLL));
        /// <summary>
        /// Created when the type is initialised, so GetInstance returns this object from the first
        /// call on.
        /// </summary>
        private static ProjectBLL _projectBLL = new ProjectBLL();
        /// <summary>
        /// 当下载的项目踏勘信息保存本地，本地Sqlite指定字段的数据被读取并保存以供快速查询
        /// </summary>
        private static List<ZoneInfoDetail> list_ZoneDetails;
        private ProjectBLL()
        {

        }

        public static ProjectBLL GetInstance()
        {
            if (_projectBLL != null)
            {
                return _projectBLL;
            }
            else
            {
                return new ProjectBLL();
            }

        }

        /// <summary>
        /// 通过项目踏勘Id获取项目信息
        /// </summary>
        /// <param name="mainId">项目踏勘ID</param>
        /// <returns>载入了指定的必要字段的ZoneInfoDetail对像</returns>
        public ZoneInfoDetail GetZoneInfoDetailByMainId(string mainId)
        {
            // 获取项目的动态列的信息
            List<CellModelInfoForZone> list_CELLZone = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", mainId);
            // Survey rows are looked up by the zone id, while list_CELLZone holds the zone's own
            // rows; the state, sync and return fields below all come from the survey rows.
            List<CellModelInfoForZone> list_Surveys = CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(mainId);
            // Uses a user-defined implicit conversion declared on ZoneInfoDetail to build the
            // model from the zone's key/value rows.
            ZoneInfoDetail zoneInfoDetail = list_CELLZone;
            // Finds the survey row whose Key is "STATE"; when there is none, temp_STATE is null
            // and the label and state value stay null.
            CellModelInfoForZone temp_STATE = DynamicModelUtils.GetDynamicModelByProperty(list_Surveys, "STATE", "Key");
            zoneInfoDetail.SurveyStateLabel = temp_STATE?.FormLabel;
            string stateValue = temp_STATE?.FormValue;
            // State "8" gets a fixed Chinese label instead of a metadata lookup; GetFocastInfo
            // also treats "8" zones as not visible.
            if (stateValue == "8")
            {
                zoneInfoDetail.SurveyState = "已删除";
            }
            else
            {
                // Any other state code, including a null one, is looked up as a display text in
                // the "surveyMeta" metadata under the "KCZT_SURVEY" option.
                zoneInfoDetail.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(stateValue, "surveyMeta", "KCZT_SURVEY");
            }
            //获取坐标系
            zoneInfoDetail.SurveyCoordType = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "COORD_TYPE", "Key", "FormValue");
            // Like the fields around it, this copies FormValue from the survey row with the
            // matching Key.
            zoneInfoDetail.ReformFlag = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "REFORM_FLAG", "Key", "FormValue");
            //获取同步状态
            zoneInfoDetail.SyncFlag = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "SYNC_FLAG", "Key", "FormValue");
            //电压等级
            zoneInfoDetail.Voltage = MetaDataUtils.GetSurveyMetaDataByKey(zoneInfoDetail.Voltage, "projectMeta", "DYDJ");
            // 获取踏勘表
            var surveyInfo = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", mainId).FirstOrDefault();
            // Only the first local survey row for the zone is used; a zone without one gets a null
            // SurveyId.
            zoneInfoDetail.SurveyId = surveyInfo?.Id;
            // 0 means no local survey exists; otherwise the survey's own Checked value is copied.
            zoneInfoDetail.IsSurveySubmited = surveyInfo == null ? 0 : surveyInfo.Checked;
            // Keeps the raw state code next to the display text so callers can compare codes such
            // as "8".
            zoneInfoDetail.SurveyStateValue = stateValue;
            //获取要求完成时间
            zoneInfoDetail.BackTime = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "BACK_TIME", "Key", "FormValue");
            //获取要求原因
            zoneInfoDetail.BackReason = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "BACK_REASON", "Key", "FormValue");
            //获取操作人
            zoneInfoDetail.BackOperator = DynamicModelUtils.GetFieldValueByProperty(list_Surveys, "BACK_OPERATER", "Key", "FormValue");
            // The returned object is new for each call; callers such as GetALLZoneInfo add project
            // fields to it afterwards.
            return zoneInfoDetail;
        }

        /// <summary>
        /// 得到所有项目踏勘信息模型集合
        /// </summary>
        /// <param name="dbEnum">本地数据库类型</param>
        /// <returns>项目航线踏勘信息业务模型集合</returns>
        public List<ZoneInfoDetail> GetALLZoneInfo(DbEnum dbEnum)
        {
            // Every zone row in the local database is loaded, so each call reads all zones and
            // their field rows.
            var zoneList = ZoneInfoDao.Instance().GetAll();
            // Replaces the shared cache that GetExistZoneInfoDetail returns.
            list_ZoneDetails = new List<ZoneInfoDetail>();
            foreach (var zoneInfo in zoneList)
            {
                ZoneInfoDetail zoneInfoDetail = GetZoneInfoDetailByMainId(zoneInfo.Id);
                // Project id comes from the zone row, not from the zone's field rows, so it is set
                // after the conversion.
                zoneInfoDetail.UpperProjectId = zoneInfo.ProjectId;
                // 获取所属项目的动态列信息
                List<CellModelInfoForProject> list_Projects = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", zoneInfo.ProjectId);
                // When the project has no field rows with the "NAME" or "CREATE_TIME" key, the
                // value is an empty string rather than null.
                if (list_Projects != null)
                {
                    var tmpProject = DynamicModelUtils.GetDynamicModelByProperty(list_Projects, "NAME", "Key");
                    zoneInfoDetail.UpperProjectName = tmpProject == null ? "" : tmpProject.FormValue;

                    var tmpProject2 = DynamicModelUtils.GetDynamicModelByProperty(list_Projects, "CREATE_TIME", "Key");
                    zoneInfoDetail.CreateTime = tmpProject2 == null ? "" : tmpProject2.FormValue;
                }
                // Each zone is added once, in the order ZoneInfoDao returned them.
                list_ZoneDetails.Add(zoneInfoDetail);
            }
            // The same list object is held in list_ZoneDetails, so changes made by the caller also
            // show in GetExistZoneInfoDetail.
            return list_ZoneDetails;
        }
        /// <summary>
        /// 插入项目信息及详情
        /// </summary>
        /// <param name="projectList"></param>
        /// <param name="zoneList"></param>
        /// <param name="zoneInfoSel"></param>
        /// <param name="markerList"></param>
        public void InsertZoneProjectInfoAndDetail(List<CellModelInfoForProject> projectList, List<CellModelInfoForZone> zoneList, List<ZoneInfo> zoneInfoSel, List<MarkerInfo> markerList)
        {
            // Built only for the log line at the start of the save.
            string tmpZoneString = string.Join(",", zoneInfoSel?.Select(x => { return x.Id; }));
            Logger.Logger_Info("Method:InsertZoneProjectInfoAndDetail() start,ZoneIds:" + tmpZoneString);
            #region 获取项目ID
            // Each project is identified by its field row with Key "ID"; that row's FormValue is
            // the project id.
            List<CellModelInfoForProject> cellModelInfoForProjects = DynamicModelUtils.GetDynamicModelListByProperty(projectList, "ID", "Key");
            List<ProjectInfo> list_ProjectInfo = new List<ProjectInfo>();
            List<string> list_ProjectDetailIds = new List<string>();
            foreach (var item in cellModelInfoForProjects)
            {
                string projectId = item.FormValue;
                list_ProjectDetailIds.Add(projectId);
                ProjectInfo projectid = new ProjectInfo();
                projectid.Id = projectId;
                // Saved projects are stored with Checked set to true.
                projectid.Checked = true;
                list_ProjectInfo.Add(projectid);
            }
            #endregion

            // 保存项目信息及详情
            ProjectInfoDao.Instance().InsertAll(list_ProjectInfo);
            // Passes the collected project ids along with every incoming project field row, so old
            // rows for those projects are removed before the new ones are written.
            CellModelInfoForProjectDao.Instance().FirstDeleteBySqlAndInsert(list_ProjectDetailIds, projectList);
            // 保存项目踏勘信息
            ZoneInfoDao.Instance().InsertAll(zoneInfoSel);
            // 保存项目踏勘详情
            List<string> list_MainIds = zoneInfoSel.Select(x => { return x.Id; }).ToList();
            // Zone field rows and markers are replaced for exactly the zones in zoneInfoSel, keyed
            // by zone id as MainId.
            CellModelInfoForZoneDao.Instance().FirstDeleteByMainIdListAndInsert(list_MainIds, zoneList);
            // 保存项目踏勘Marker信息
            MarkerDao.Instance().FirstDeleteByMainIdListAndInsert(list_MainIds, markerList);
            // Order of saving: project rows, project fields, zone rows, zone fields, markers.
            Logger.Logger_Info("Method:InsertZoneProjectInfoAndDetail(): End");
        }

        /// <summary>
        /// 插入踏勘详情
        /// </summary>
        /// <param name="surveyList"></param>
        /// <param name="surveyInfoSel"></param>
        public void InsertSurveyInfoAndDetail(List<CellModelInfoForZone> surveyList, List<SurveyInfo> surveyInfoSel)
        {
            // Replaces each incoming survey's local data. For each survey the local survey of the
            // same zone (if any) decides which ids are cleared, and the incoming rows are then
            // inserted.
            Logger.Logger_Info("Method:InsertSurveyInfoAndDetail() start");
            // Point ids of the replaced surveys; used to clear point field rows, points and
            // attachments.
            List<string> list_MainIds = new List<string>();
            // Segment ids of the replaced surveys.
            List<string> list_MainIds2 = new List<string>();
            // Ids of the local surveys to be replaced: the local survey id of the zone when one
            // exists, otherwise the incoming id.
            List<string> list_MainIds3 = new List<string>();
            List<SurveyInfo> list_SurveryInfo = new List<SurveyInfo>();
            List<CellModelInfoForZone> list_CellModelInfoForSurvey = new List<CellModelInfoForZone>();
            foreach (var item in surveyInfoSel)
            {
                string tmpZoneId = item.ZoneId;
                string tmpSurveyId = item.Id;
                // 若本地库存在该踏勘,则使用本地踏勘Id
                string local_SurveyId = item.Id;
                var local_Surveys = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", tmpZoneId);
                if (local_Surveys != null && local_Surveys.Count > 0)
                {
                    local_SurveyId = local_Surveys[0].Id;
                }
                list_MainIds3.Add(local_SurveyId);
                list_SurveryInfo.Add(item);
                // Field rows are taken from surveyList by the incoming survey id, so the inserted
                // rows match the inserted survey, not the replaced one.
                var tmpCellSurvey = DynamicModelUtils.GetDynamicModelListByProperty(surveyList, tmpSurveyId, "MainId");
                list_CellModelInfoForSurvey.AddRange(tmpCellSurvey);
                // 收集踏勘对应的测点和测线
                List<PointInfo> list_tmpPoint = PointInfoDao.Instance().GetByColumnValue("surveyId", local_SurveyId);
                foreach (var itemP in list_tmpPoint)
                {
                    list_MainIds.Add(itemP.Id);
                }
                List<Segment> list_tmpTD = SegmentDao.Instance().GetByColumnValue("surveyId", local_SurveyId);
                foreach (var itemT in list_tmpTD)
                {
                    list_MainIds2.Add(itemT.Id);
                }
            }
            // Loads the points of every survey about to be replaced in one query.
            List<PointInfo> list_tmpPointProcess = PointInfoDao.Instance().GetByColumnValue(@"SurveyId", list_MainIds3);
            if (list_tmpPointProcess != null && list_tmpPointProcess.Count > 0)
            {
                // The database file is saved under the user id only when such points exist and
                // none of them has RecordState 1.
                if (!list_tmpPointProcess.Exists(x => x.RecordState == 1))
                {
                    // Reads the user id stored under the "Userid" preference key;
                    // ForcastRequestDelegate removes this key.
                    var tmpuserId = SharedPreferencesProxy.GetInstance().GetFunc("Userid");
                    Logger.Logger_Info("Method:InsertSurveyInfoAndDetail() SaveDBFile : " + tmpuserId);
                    FilePathUtilsProxy.GetInstance().SaveDBFile(tmpuserId);
                }
            }

            //删除踏勘对应的项目信息
            CellModelInfoForZoneDao.Instance().DeleteByColumnValues("MainId", list_MainIds3);
            //删除踏勘信息
            SurveyInfoDao.Instance().DeleteByIds(list_MainIds3);
            //插入踏勘信息
            SurveyInfoDao.Instance().InsertAll(list_SurveryInfo);
            //插入踏勘详情
            CellModelInfoForZoneDao.Instance().InsertAll(list_CellModelInfoForSurvey);
            //删除测点重复的数据
            CellModelInfoForPointDao.Instance().DeleteByColumnValues("MainId", list_MainIds);
            //删除测线重复的数据
            SegmentDao.Instance().DeleteByIds(list_MainIds2);
            // Segment field rows are removed by the segment ids, like the segment rows on the line
            // before.
            CellModelForSegmentDao.Instance().DeleteByColumnValues("MainId", list_MainIds2);
            //删除测点重复的数据 
            PointInfoDao.Instance().DeleteByIds(list_MainIds);
            //删除测点附件重复的数据
            AttachmentInfoDao.Instance.DeleteByColumnValues("PointId", list_MainIds);
            // Logged at the end with the incoming survey ids, not the replaced local ones.
            string tmpSurveyIdStr =string.Join(",", surveyInfoSel?.Select(x => { return x.Id; }));
            Logger.Logger_Info("Method:InsertSurveyInfoAndDetail() end,SurveyIds:" + tmpSurveyIdStr);
        }

        /// <summary>
        /// 得到项目踏勘信息
        /// </summary>
        /// <returns>项目踏勘信息</returns>
        public List<ZoneInfoDetail> GetExistZoneInfoDetail()
        {
            // Returns whatever list GetALLZoneInfo, GetAllZoneInfoByDbPath or
            // GetAllZoneInfoSurveyDataNull built last; it is null until one of them has run.
            return list_ZoneDetails;
        }

        /// <summary>
        /// 跟据项目Id取得踏勘详情
        /// </summary>
        /// <param name="zoneId">项目Id</param>
        /// <returns>踏勘详情</returns>
        public List<CellModelInfoForZone> GetSurveyDetailListByProjectId(string zoneId)
        {
            // A zone with no local survey row has no survey details.
            string surveyId = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId).FirstOrDefault()?.Id;
            if (surveyId == null)
            {
                return new List<CellModelInfoForZone>();
            }
            // Loads every survey field row and keeps those whose MainId equals the survey id.
            return DynamicModelUtils.GetDynamicModelListByProperty(CellModelForSurveyDao.Instance().GetAllSurveyInfoList(), surveyId, "MainId");
        }

        /// <summary>
        /// 获取踏勘状态
        /// </summary>
        /// <param name="zoneId">项目踏勘ID</param>
        /// <returns>踏勘状态</returns>
        public string GetSurveyStateByZoneId(string zoneId)
        {
            // Only the first local survey row for the zone is checked.
            var surveyInfo = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId).FirstOrDefault();
            if (surveyInfo == null || surveyInfo.Id == null)
            {
                // "5" is returned for a zone without a survey, without survey rows or without a
                // state row.
                return "5";
            }
            string surveyId = surveyInfo.Id;
            // Keeps only the field rows of this survey from the full survey row list.
            List<CellModelInfoForZone> TargetSurveyInfoList = DynamicModelUtils.GetDynamicModelListByProperty(CellModelForSurveyDao.Instance().GetAllSurveyInfoList(), surveyId, "MainId");
            if (TargetSurveyInfoList == null)
            {
                return "5";
            }
            // Key and OptionName are compared in upper case, so "state" and "STATE" both match.
            var state = TargetSurveyInfoList.Find(x => x.Key.ToUpper() == "STATE" && x.OptionName.ToUpper() == "KCZT_SURVEY");
            if (state == null)
            {
                return "5";
            }
            return state.FormValue;
        }

        /// <summary>
        /// 修改踏勘状态
        /// </summary>
        /// <param name="serveyId">The serve ID.</param>
        /// <param name="serveyState">The serve state.</param>
        public void UpdateServeyState(string serveyId, string serveyState)
        {
            // The survey id is matched against MainId across all survey field rows.
            List<CellModelInfoForZone> TargetSurveyInfoList = DynamicModelUtils.GetDynamicModelListByProperty(CellModelForSurveyDao.Instance().GetAllSurveyInfoList(), serveyId, "MainId");

            if (TargetSurveyInfoList == null)
            {
                return;
            }
            // Unlike the lookup in GetSurveyStateByZoneId, this match is case-sensitive; like it, it
            // needs OptionName "KCZT_SURVEY". A survey with no such row is left unchanged without
            // any error.
            CellModelInfoForZone state = TargetSurveyInfoList.FirstOrDefault(c => c.Key == "STATE" && c.OptionName == "KCZT_SURVEY");
            if (state == null)
            {
                return;
            }
            state.FormValue = serveyState;
            // Only the one state row is written back; other rows of the survey are unchanged.
            CellModelInfoForZoneDao.Instance().Update(state);
        }

        /// <summary>
        /// 批量修改踏勘状态
        /// </summary>
        /// <param name="surveyIds">踏勘Id集合</param>
        /// <param name="surveyState">踏勘状态</param>
        /// <param name="zoneInfoFinishs">指定要查找的项目分页对象集合</param>
        public void BatchUpdateServeyState(List<string> surveyIds, string surveyState, List<ZoneInfoDetailExt> zoneInfoFinishs)
        {
            //对已经审核通过过的踏勘更改状态为2,附件更改状态为2

            var attachemmtInfos = AttachmentInfoDao.Instance.GetByColumnValue("Status", 1);
            // Surveys that have at least one attachment with Status 1, each listed once.
            var updateSurveyIds = attachemmtInfos.Select(x => { return x.SurveyId; }).Distinct().ToList();
            // Collects the surveys given Checked state 2; these are skipped by the state update
            // further down.
            var list_notUpd = new List<string>();
            foreach (var item in updateSurveyIds)
            {
                if (surveyIds.Contains(item))
                {
                    // Example: surveyIds {A, B} and Status-1 attachments on A and C: A gets
                    // Checked 2 here, C is not in surveyIds and is left alone.
                    CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(2, item);
                    list_notUpd.Add(item);
                }
            }
            var AttachemmtIds = attachemmtInfos?.Select(x => { return x.Id; }).ToList();
            // Every attachment fetched with Status 1 is set to 2, including those whose survey is
            // not in surveyIds (C in the example).
            AttachmentInfoDao.Instance.UpdateAllByColumnValue("Status", 2, @"Id", AttachemmtIds);
            foreach (var surveyId in surveyIds)
            {
                if (!list_notUpd.Contains(surveyId))
                {
                    // Surveys without Status-1 attachments get Checked 1 and the requested state;
                    // in the example, B.
                    CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(1, surveyId);
                    UpdateServeyState(surveyId, surveyState);
                }
            }
            //给项目列表的状态赋值
            foreach (var item in zoneInfoFinishs)
            {
                if (list_notUpd.Contains(item.SurveyId))
                {
                    item.IsSurveySubmited = 2;
                }
                else
                {
                    item.IsSurveySubmited = 1;
                }
            }
        }
        /// <summary>
        /// 根据项目编号项目信息
        /// </summary>
        /// <param name="zoneId">项目编号</param>
        /// <returns>项目信息</returns>
        public ZoneInfo GetZoneInfoByZoneId(string zoneId)
        {
            // Returns the first row with that Id, or null when no row matches.
            var zoneInfos = ZoneInfoDao.Instance().GetByColumnValue("Id", zoneId);
            if (zoneInfos == null || zoneInfos.Count == 0)
            {
                return null;
            }
            return zoneInfos[0];
        }

        /// <summary>
        /// 插入项目踏勘详情信息
        /// </summary>
        /// <param name="zoneList">项目信息</param>
        public void InsertZoneInfo(List<List<CellModelInfoForZone>> zoneList)
        {
            // Each inner list of zoneList holds the field rows of one zone.
            CellModelInfoForZone temp_zone = new CellModelInfoForZone();

            // 循环插入和更新项目踏勘信息
            foreach (var item in zoneList)
            {
                // The row with Key "ID" gives the zone id; a list without it, or with a null
                // value, is skipped.
                temp_zone = DynamicModelUtils.GetDynamicModelByProperty(item, "ID", "Key");
                if (temp_zone != null)
                {
                    if (temp_zone.FormValue != null)
                    {
                        // Removes the rows whose MainId is that zone id, then writes the list's
                        // rows.
                        CellModelInfoForZoneDao.Instance().FirstDeleteThenInsert(@"MainId", temp_zone.FormValue, item);
                    }
                }

            }
        }

        /// <summary>
        /// 更新项目踏勘信息
        /// </summary>
        /// <param name="updateZoneList">项目信息</param>
        public void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList)
        {
            // Writes the given rows as they are; no keys are looked up here.
            CellModelInfoForZoneDao.Instance().UpdateAll(updateZoneList);
        }

        /// <summary>
        /// 获取项目详细信息集合
        /// </summary>
        /// <returns>项目详细信息集合</returns>
        public List<ZoneInfoDetail> GetAllZoneInfoByDbPath()
        {
            // Zones that have survey data, as chosen by ZoneInfoDao.
            var list_ZoneInfo = ZoneInfoDao.Instance().GetAllZoneInfoWithSurveyData(); //使用现存航线集合来关联踏勘数据集合
            return GetZoneDetailList(list_ZoneInfo);
        }

        /// <summary>
        /// 获取踏勘数据为空的项目详细信息集合
        /// </summary>
        /// <returns>项目详细信息集合</returns>
        public List<ZoneInfoDetail> GetAllZoneInfoSurveyDataNull()
        {
            // Zones with no survey data; the same conversion as GetAllZoneInfoByDbPath is applied.
            var list_ZoneInfo = ZoneInfoDao.Instance().GetZoneInfoSurveyDataNull(); //使用没有踏勘数据的项目集合
            return GetZoneDetailList(list_ZoneInfo);
        }

        /// <summary>
        /// 获取ZONE集合中必要的显示字段值
        /// </summary>
        /// <param name="list_ZoneInfo">集合</param>
        /// <returns>ZONE集合中必要的显示字段值集合</returns>
        private List<ZoneInfoDetail> GetZoneDetailList(List<ZoneInfo> list_ZoneInfo)
        {
            #region 获取项目踏勘通用表和动态表的实例化数据，并将查询到的动态数据按照主键ID进行分组
            //项目踏勘外侧数据列表
            List<CellModelInfoForZone> list_Surveys = CellModelInfoForZoneDao.Instance().GetAll();
            //项目通用表数据
            List<CellModelInfoForProject> list_Projects = CellModelInfoForProjectDao.Instance().GetAll();
            //分组后的踏勘数据列表
            var surveyGroups = list_Surveys.GroupBy(x => x.MainId);
            #endregion

            // Replaces the shared cache; whichever list method ran last decides what
            // GetExistZoneInfoDetail returns.
            list_ZoneDetails = new List<ZoneInfoDetail>();
            #region PL数据过滤
            // 从踏勘动态字段集合中检索出主键属于指定项目集合的动态字段集合
            foreach (var group in surveyGroups)
            {
                // A group holds all field rows with one MainId, so index 0 always exists and gives
                // the group's MainId.
                var grouplist = group.AsEnumerable().ToList();
                // Groups whose MainId is not one of the given zone ids, such as survey rows, are
                // skipped.
                if (list_ZoneInfo.Select(x => { return x.Id; }).Contains(grouplist[0].MainId))
                {
                    // 将单个项目的动态字段集合转换为项目详细信息（业务模型）
                    ZoneInfoDetail tmpZoneInfoDetail = grouplist;

                    // 上级项目ID
                    string upperProjectId = DynamicModelUtils.GetFieldValueByProperty(list_ZoneInfo, grouplist[0].MainId, "Id", "ProjectId");
                    // Found by matching the group's MainId to a zone's Id and reading that zone's
                    // ProjectId.
                    tmpZoneInfoDetail.UpperProjectId = upperProjectId;
                    // 设置项目详细信息（业务模型）中的其他必要的项目数据
                    tmpZoneInfoDetail.MainId = grouplist[0].MainId;
                    // The survey id is the MainId of the row whose Key is "PROJECT_ID" and whose
                    // value is this zone's ProjectId.
                    tmpZoneInfoDetail.SurveyId = list_Surveys.Find(x => x.Key == "PROJECT_ID" && x.FormValue == tmpZoneInfoDetail.ProjectId).MainId;

                    // All project field rows are loaded once above; this keeps the ones of the
                    // parent project.
                    List<CellModelInfoForProject> list_Project = DynamicModelUtils.GetDynamicModelListByProperty(list_Projects, upperProjectId, "MainId");
                    if (list_Project != null)
                    {
                        // Missing "NAME" or "CREATE_TIME" rows give empty strings, as in
                        // GetALLZoneInfo.
                        var tmpProject = DynamicModelUtils.GetDynamicModelByProperty(list_Project, "NAME", "Key");
                        tmpZoneInfoDetail.UpperProjectName = tmpProject == null ? "" : tmpProject.FormValue;

                        var tmpProject2 = DynamicModelUtils.GetDynamicModelByProperty(list_Project, "CREATE_TIME", "Key");
                        tmpZoneInfoDetail.CreateTime = tmpProject2 == null ? "" : tmpProject2.FormValue;
                    }

                    // 添加到集合中
                    list_ZoneDetails.Add(tmpZoneInfoDetail);
                }
            }
            #endregion
            // Zones appear in the order their field rows were grouped, not in the order of
            // list_ZoneInfo.
            return list_ZoneDetails;
        }

        /// <summary>
        /// 释放数据库连接
        /// </summary>
        public void SetConnectionNull()
        {
            // Passes the call to DataApp.
            DataApp.SetConnectionNull();
        }
        /// <summary>
        /// 更新项目踏勘信息
        /// </summary>
        /// <param name="updateZoneList">需要系统预测的项目信息列表</param>
        public void UpdateZoneInfoForcast(List<CellModelInfoForZone> updateZoneList)
        {
            // The rows are handed to ZoneInfoDao for the forecast update.
            ZoneInfoDao.Instance().UpdateAllForcast(updateZoneList);
        }

        /// <summary>
        /// 跟据踏勘Id集合获取踏勘
        /// </summary>
        /// <param name="surveyIds">踏勘Id集合</param>
        /// <returns>踏勘集合</returns>
        public List<CellModelInfoForZone> GetAllSurveyInfoListByIds(List<string> surveyIds)
        {
            // The query is done by the DAO; no filtering here.
            return CellModelForSurveyDao.Instance().GetAllSurveyInfoListByIds(surveyIds);
        }

        /// <summary>
        ///  跟据项目Id获取踏勘对象
        /// </summary>
        /// <param name="zoneId">项目Id</param>
        /// <returns>踏勘</returns>
        public SurveyInfo GetSingleSurveyInfoByZoneId(string zoneId)
        {
            // Null when the zone has no local survey.
            return SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zoneId).FirstOrDefault();
        }

        /// <summary>
        /// 获取所有踏勘
        /// </summary>
        /// <returns>所有踏勘集合</returns>
        public List<CellModelInfoForZone> GetAllSurveyInfoList()
        {
            // Returns every survey field row; several methods above filter this by MainId.
            return CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
        }

        /// <summary>
        /// 判断是否踏勘是否存在测点儿数据
        /// </summary>
        /// <param name="surveyId">踏勘Id</param>
        /// <returns>true:存在,false:不存在</returns>
        public bool IsExistPointBySurveyId(string surveyId)
        {
            // The point field rows of the survey decide the result.
            var list = CellModelInfoForPointDao.Instance().GetAllPointListBySurveyId(surveyId);
            if (list != null && list.Count > 0)
            {
                // True only for a non-null, non-empty list.
                return true;
            }
            return false;
        }

        /// <summary>
        /// 更新踏勘选中状态
        /// </summary>
        /// <param name="surveyIds">踏勘Id集合</param>
        /// <param name="checkedState">选中状态集合</param>
        public void UpdateServeyInfoChecked(List<string> surveyIds, int checkedState)
        {
            foreach (var item in surveyIds)
            {
                // One update call per survey id; an empty list changes nothing.
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(checkedState, item);
            }
        }

        /// <summary>
        /// 跟据项目和踏勘Id删除对应的项目踏勘信息
        /// </summary>
        /// <param name="dics">Key-项目Id,Value-踏勘Id</param>
        public void DeleteZoneInfoAndSurveyInfo(Dictionary<string, string> dics)
        {
            // Keys and Values of one dictionary enumerate in matching order, so zone and survey at
            // the same index belong together.
            List<string> zoneIds = dics.Keys.ToList();
            List<string> surveyIds = dics.Values.ToList();
            string tmpLogString = $"Method:DeleteZoneInfoAndSurveyInfo() : DelZoneIds:{string.Join(@",", zoneIds)};DelSurveyIds:{string.Join(@",", surveyIds)}";
            // 此处尽量避免将前端view的顺序和本地Sqlite的删除顺序一致，省的出错挠头
            try
            {
                Logger.Logger_Info(tmpLogString + ",Begin");
                // 更新指定项目踏勘相关联的测点信息集合中的本地库中的数据，进行批量软删除操作
                PointInfoDao.Instance().UpdateAllByColumnValue("RecordState", 2, @"SurveyId", surveyIds, string.Format(@"RecordState={0}", 1));
                AttachmentInfoDao.Instance.UpdateAllByColumnValue("RecordState", 2, @"SurveyId", surveyIds, string.Format(@"RecordState={0}", 1));
                SegmentDao.Instance().UpdateAllByColumnValue("RecordState", 2, @"SurveyId", surveyIds, string.Format(@"RecordState={0}", 1));

                // Field rows are removed for both the zones and their surveys, since both are
                // keyed by MainId.
                CellModelInfoForZoneDao.Instance().DeleteByColumnValues(@"MainId", zoneIds);
                CellModelInfoForZoneDao.Instance().DeleteByColumnValues(@"MainId", surveyIds);
                SurveyInfoDao.Instance().DeleteByColumnValues(@"Id", surveyIds);
                // The zone rows go last, after the data keyed to them.
                ZoneInfoDao.Instance().DeleteByColumnValues(@"Id", zoneIds);
                Logger.Logger_Info("Method:DeleteZoneInfoAndSurveyInfo() : End");
            }
            catch (Exception ex)
            {
                // Rolls back the current connection and logs the ids; the exception is not thrown
                // again, so the caller gets no error.
                DataApp.GetCurrentDBConnection().Rollback();
                Logger.Logger_Error(new Exception(tmpLogString, ex));
            }
        }
        /// <summary>
        /// 跟据踏勘Id获取踏勘单个实体对象
        /// </summary>
        /// <param name="surveyId">踏勘Id</param>
        /// <returns>踏勘实体</returns>
        public List<CellModelInfoForZone> GetSurveyDataBySurveyId(string surveyId)
        {
            // All field rows whose MainId is the survey id; empty when there are none.
            return CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", surveyId);
        }

        /// <summary>
        /// 保存偏离最佳路线的踏勘信息到本地Sqlite
        /// </summary>
        /// <param name="targetSurveyData">偏移掉的踏勘前端对象值(CellModelInfoForZone)集合</param>
        public void SaveTargetSurvey(List<CellModelInfoForZone> targetSurveyData)
        {
            // Inserted as given; no earlier rows are deleted first.
            CellModelInfoForZoneDao.Instance().InsertAll(targetSurveyData);
        }

        /// <summary>
        /// 删除项目集合中不存在关联项目（踏勘）信息的项目，以免造成项目集合无法正确分页问题
        /// </summary>
        public void DeleteProjectContainsNoZone()
        {
            // Project field rows are removed before the project rows, both for projects without
            // zones.
            CellModelInfoForProjectDao.Instance().DelProjectCellModelContainsNoZone();
            ProjectInfoDao.Instance().DelProjectInfoContainsNoZone();
        }

        /// <summary>
        /// 跟据模糊搜索框内容和指定的项目踏勘详情查询条件，查询出必要字段数据，并将数据保存到本地Sqlite数据库
        /// </summary>
        /// <param name="projectInfoList">项目分页集合</param>
        /// <param name="SelectItems">指定的项目踏勘详情查询条件</param>
        /// <param name="strKey">模糊搜索框内容</param>
        /// <returns>ZoneInfoDetailExt集合</returns>
        public List<ZoneInfoDetailExt> GetZoneListBySelectCondition(ObservableCollection<ProjectInfoDetail> projectInfoList, Dictionary<string, string> SelectItems, string strKey)
        {
            // Flattens the pages first so one filter can run over every zone.
            List<ZoneInfoDetailExt> zoneInfoFinishs = new List<ZoneInfoDetailExt>();
            List<ZoneInfoDetailExt> zoneInfoDetails;
            foreach (var itemGroup in projectInfoList) //将分页集合处理为单个ZoneInfoDetailExt的集合，以便进行Lambda查询
            {
                // Each page is itself a sequence of ZoneInfoDetailExt items.
                zoneInfoFinishs.AddRange(itemGroup);
            }
            // Only the names are lowered, so a strKey with capitals won't match; an empty strKey
            // keeps every item.
            zoneInfoDetails = zoneInfoFinishs.Where(c => c.UpperProjectName.ToLower().Contains(strKey) || c.ProjectName.ToLower().Contains(strKey)).ToList();
            #region 踏勘状态、弹出框查询
            //踏勘状态,弹出框 
            foreach (var item in SelectItems)
            {
                // Each pair narrows the previous result, so all conditions must hold. Example:
                // {"SurveyStateValue": "2"} keeps items whose SurveyStateValue equals "2".
                zoneInfoDetails = GetZoneInfoDetailExtsByLambda(item.Key, item.Value, zoneInfoDetails);
            }
            #endregion
            // A new list; the input pages are not changed.
            return zoneInfoDetails;
        }

        /// <summary>
        /// 通过Lambda表达式检索ZoneInfoDetailExt集合
        /// </summary>
        /// <param name="key">Lambda表达式要检索的属性名</param>
        /// <param name="value">Lambda表达式要检索属性的预期值</param>
        /// <param name="zoneInfoDetails">被检索的ZoneInfoDetailExt集合</param>
        /// <returns>ZoneInfoDetailExt集合</returns>
        public List<ZoneInfoDetailExt> GetZoneInfoDetailExtsByLambda(string key, string value, List<ZoneInfoDetailExt> zoneInfoDetails)
        {
            //创建表达式的参数
            var parameter = Expression.Parameter(typeof(ZoneInfoDetailExt), "x");
            //创建属性的MemerxExperssion
            var memeryexpress = Expression.Property(parameter, key);
            //创建表达式的参数
            var constantexpress = Expression.Constant(value);
            //创建Lambda表达式
            var lamabdaexpress = Expression.Lambda<Func<ZoneInfoDetailExt, bool>>(Expression.Equal(memeryexpress, constantexpress), parameter);
            //执行表达式
            zoneInfoDetails = zoneInfoDetails.Where(lamabdaexpress.Compile()).ToList();
            // Comparison uses string equality, so case and whitespace must match exactly.
            return zoneInfoDetails;
        }

        /// <summary>
        /// 更新踏勘信息映射的集合模型，当前使用第三种存储方案，即将所有无固定结构的字段域均存入一个关联实体模型中
        /// Key:属性名称，Value：要更新的属性名称对应的值，具体的更新值要视情况而定，因为预测的信息和更新回传的是不一样的，导致更新的值可能（或者根本就是）不一样
        /// </summary>
        /// <param name="mainId">要更新的踏勘主键Id</param>
        /// <param name="key">要更新的项目踏勘详情项的名称Key</param>
        /// <param name="value">指定的项目详情项要更新的Vlaue</param>
        public void UpdateValueByKey(string mainId, string key, string value)
        {
            CellModelForSurveyDao.Instance().UpdateValueByKey(mainId, key, value);
        }

        /// <summary>
        /// 1.先对踏勘进行AI航线预测
        /// 2.航线预测成功后进入预测页面
        /// </summary>
        public void GetFocastInfo()
        {
            // Rebuilds the shared zone list as a side effect before the request is built.
            List<ZoneInfoDetail> ZoneList = GetInstance().GetALLZoneInfo(DbEnum.CURRENTPATH);
            ProjectRequestModel projectRequestModel = new ProjectRequestModel();
            projectRequestModel.ProjectIds = new List<string>();
            // The stored login token goes with the request; ForcastRequestDelegate removes it when
            // a new login is needed.
            projectRequestModel.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            List<string> unVisiableZoneId = new List<string>();
            foreach (var item in ZoneList)
            {
                // Every local zone is sent, including deleted ones.
                projectRequestModel.ProjectIds.Add(item.ProjectId);
                if (item.SurveyStateValue == "8")
                {
                    // Zones with state "8" are also passed in a separate list as not visible.
                    unVisiableZoneId.Add(item.ProjectId);
                }
            }
            // The callback gets the exception of a failed request; the shown callback does nothing
            // when it is null.
            ForcastHttp.GetInstance().GetForcast(projectRequestModel, unVisiableZoneId, ForcastRequestDelegate);
        }

        /// <summary>
        /// Called by ForcastHttp once the forecast request has finished.
        /// </summary>
        private void ForcastRequestDelegate(Exception ex)
        {
            // Only an error whose message contains the re-login text clears the stored login.
            if (ex != null && ex.Message.Contains("重新登录"))
            {
                // Removes both the token and the user id, so the next request has no stored login.
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
            }
        }
    }
}
