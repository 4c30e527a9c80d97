/*
 * Business-logic singleton that sits between construction-survey pages and the local SQLite
 * tables. It reads cell-model rows (key/value records grouped by MainId) and turns them into page
 * detail objects through per-type transform singletons, which it also uses to map edited details
 * back into rows. Zone listings resolve codes to labels through UtilsForBll metadata groups and
 * attach the parent project's name, create time and state. Each zone listing method replaces the
 * shared static zone cache that GetExistZoneInfoDetail returns, so that cache reflects whichever
 * listing ran last. Writes mostly delete existing rows by id first and then insert the new set.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.BLL;
using Com.Caltadex.ConstructApp.HttpClients;
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class ProjectBLL : IProjetBLL
    {
        /// <summary>
        /// Eagerly created single instance behind the private constructor; callers reach it through
        /// GetInstance.
        /// </summary>
        private static ProjectBLL _projectBLL = new ProjectBLL();
        /// <summary>
        /// Static cache of the last zone list built by GetALLZoneInfo, GetALLZoneInfoByType or
        /// GetAllZoneInfoByDbPath, shared across all callers and returned as-is by
        /// GetExistZoneInfoDetail.
        /// </summary>
        private static List<ZoneInfoDetailForConstruct> list_ZoneDetails;
        /// <summary>
        /// Each transform is a singleton that converts between stored point or zone rows
        /// (GetVoFormPo) and page detail objects (GetPoFromVo).
        /// </summary>
        private readonly CornerInfoTransform _cornerInfoTransform = CornerInfoTransform.GetInstance();
        private readonly CableInfoTransform _cableInfoTransform = CableInfoTransform.GetInstance();
        private readonly CrossarmInfoTransform _crossarmInfoTransform = CrossarmInfoTransform.GetInstance();
        private readonly ElectricInfoTransform _electricInfoTransform = ElectricInfoTransform.GetInstance();
        private readonly FeatureInfoTransform _featureInfoTransform = FeatureInfoTransform.GetInstance();
        private readonly HouseInfoTransform _houseInfoTransform = HouseInfoTransform.GetInstance();
        private readonly RodInfoTransform _rodInfoTransform = RodInfoTransform.GetInstance();
        private readonly SubstationInfoTransform _substationInfoTransform = SubstationInfoTransform.GetInstance();
        private readonly TransformerInfoTransform _transInfoTransform = TransformerInfoTransform.GetInstance();
        private readonly ZoneInfoTransform _zoneInfoTransform = ZoneInfoTransform.GetInstance();

        private ProjectBLL()
        {
        }

        /// <summary>
        /// Returns the static instance; the null branch hands back a fresh object without storing
        /// it in the field.
        /// </summary>
        public static ProjectBLL GetInstance()
        {
            if (_projectBLL == null)
            {
                return new ProjectBLL();
            }

            return _projectBLL;
        }

        public ZoneInfoDetailForConstruct GetZoneInfoDetailByMainId(string mainId)
        {
            // Loads every zone cell row under this MainId and folds them into one detail object,
            // then overlays survey data from a separate list.
            var zoneInfoListForZone = CellModelInfoForZoneDao.Instance().GetAllByMainId(mainId);
            var zoneDetail = _zoneInfoTransform.GetZoneDetailVoFormPo(zoneInfoListForZone);
            zoneDetail.MainId = mainId;

            var listSurveyCellModels = CellModelInfoForZoneDao.Instance().GetSurvryCellListByZoneId(mainId);

            // The raw survey state code is kept in surveyState so it can be stored unconverted in
            // SurveyStateValue at the end, while SurveyState gets the display label.
            string surveyState = _zoneInfoTransform.GetSurveyCellValueByCellKey("SurveyState", listSurveyCellModels);

            // Code "8" bypasses metadata lookup and is shown as the fixed label "已删除".
            if (surveyState == "8")
            {
                zoneDetail.SurveyState = "已删除";
            }
            else
            {
                // Management-board users see the zone's own State resolved in the projectMeta/GCZT
                // group; everyone else sees the survey state code resolved in surveyMeta/KCZT.
                if (UserRoleUtils.IsManagementBoardRole())
                {
                    var stateLabel = UtilsForBll.GetValueByKeyWithGroupAndType(zoneDetail.State, "projectMeta", "GCZT");
                    zoneDetail.SurveyState = stateLabel;
                }
                else
                {
                    var stateLabel = UtilsForBll.GetValueByKeyWithGroupAndType(surveyState, "surveyMeta", "KCZT");
                    zoneDetail.SurveyState = stateLabel;
                }
            }
            zoneDetail.SurveyCoordType = _zoneInfoTransform.GetSurveyCellValueByCellKey("SurveyCoordType", listSurveyCellModels);

            // Voltage, Batch and Year are overwritten in place with their display labels, so the
            // detail no longer holds the raw codes for these fields.
            zoneDetail.Voltage = UtilsForBll.GetValueByKeyWithGroupAndType(zoneDetail.Voltage, "projectMeta", "DYDJ");
            zoneDetail.Batch = UtilsForBll.GetValueByKeyWithGroupAndType(zoneDetail.Batch, "projectMeta", "PC");
            zoneDetail.Year = UtilsForBll.GetValueByKeyWithGroupAndType(zoneDetail.Year, "projectMeta", "NF");
            zoneDetail.SurveyStateLabel = _zoneInfoTransform.GetSurveyCellValueByCellKey("SurveyStateLabel", listSurveyCellModels);
            // Only the first survey row for the zone is used; with none, SurveyId becomes null and
            // IsSurveySubmited falls back to 0.
            var surey = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", mainId).FirstOrDefault();
            zoneDetail.SurveyId = surey?.Id;
            zoneDetail.IsSurveySubmited = surey?.Checked ?? 0;
            zoneDetail.SurveyStateValue = surveyState;
            return zoneDetail;
        }

        public List<CellModelInfoForZone> GetCellModelForZoneFromPage(ZoneInfoDetailForConstruct zoneInfoDetail)
        {
            return _zoneInfoTransform.GetPoFromVo(zoneInfoDetail);
        }

        public void UpdateZoneInfo(string mainId, ZoneInfoDetailForConstruct zoneInfoDetail)
        {
            // Page detail is converted back into zone cell rows, and all existing rows for mainId
            // are then deleted and replaced with the new rows.
            var zoneInfoList = GetCellModelForZoneFromPage(zoneInfoDetail);
            CellModelInfoForZoneDao.Instance().FirstDeleteThenInsertSurveyData(mainId, zoneInfoList);
        }

        public List<SegmentForConstruct> GetSegmentListBySurveyId(string surveyId)
        {
            return SegmentForConstructDao.Instance().GetEntityBySurveyId(surveyId);
        }

        public RodDetailForConstruct GetRodDetailByMainId(string mainId)
        {
            // The Get…DetailByMainId methods below delegate to the matching transform.
            // Under-detail and house-detail both use the house transform.
            return _rodInfoTransform.GetVoFormPo(mainId);
        }

        public HouseDetailForConstruct GetUnderDetailByMainId(string mainId)
        {
            return _houseInfoTransform.GetVoFormPo(mainId);
        }

        public FeatureDetailForConstruct GetFeatureDetailByMainId(string mainId)
        {
            return _featureInfoTransform.GetVoFormPo(mainId);
        }

        public ElectricDetailForConstruct GetElectricDetailByMainId(string mainId)
        {
            return _electricInfoTransform.GetVoFormPo(mainId);
        }

        public CableDetailForConstruct GetCableDetailByMainId(string mainId)
        {
            return _cableInfoTransform.GetVoFormPo(mainId);
        }

        public SubstationDetailForConstruct GetSubstationDetailByMainId(string mainId)
        {
            return _substationInfoTransform.GetVoFormPo(mainId);
        }

        public HouseDetailForConstruct GetHouseDetailByMainId(string mainId)
        {
            return _houseInfoTransform.GetVoFormPo(mainId);
        }

        public TransformerDetailForConstruct GetTransformerDetailByMainId(string mainId)
        {
            return _transInfoTransform.GetVoFormPo(mainId);
        }

        public List<CellModelInfoForPoint> GetCellModelInfoForPointByTransformerDetail(TransformerDetailForConstruct transformerDetail)
        {
            return _transInfoTransform.GetPoFromVo(transformerDetail);
        }

        public SurveyInfo GetSurveyInfoByZoneId(string mainId)
        {
            return SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(mainId);
        }

        public List<ZoneInfoDetailForConstruct> GetALLZoneInfo()
        {
            var zones = ZoneInfoDao.Instance().GetAll();
            // Reassigns the shared cache before filling it, so a reader of GetExistZoneInfoDetail
            // sees a partly built list if it reads during the loop.
            list_ZoneDetails = new List<ZoneInfoDetailForConstruct>();
            foreach (var item in zones)
            {
                // Reuses the single-zone path, so each zone costs several DAO queries plus
                // metadata lookups.
                var z = GetZoneInfoDetailByMainId(item.Id);
                z.UpperProjectId = item.ProjectId;
                var zoneProject = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", item.ProjectId);
                if (zoneProject != null)
                {
                    // NAME and CREATE_TIME are matched case-insensitively via ToUpper; missing
                    // entries become empty strings rather than null.
                    var zoneName = zoneProject.Find(_ => _.Key.ToUpper() == "NAME");
                    z.UpperProjectName = zoneName == null ? "" : zoneName.FormValue;

                    var zoneCreateTime = zoneProject.Find(_ => _.Key.ToUpper() == "CREATE_TIME");
                    z.CreateTime = zoneCreateTime == null ? "" : zoneCreateTime.FormValue;

                    // projectProcess and STATE are matched with exact case, and a missing STATE
                    // passes null into the label lookup.
                    z.UpperProjectProcess = zoneProject.Find(_ => _.Key == "projectProcess")?.FormValue;
                    z.UpperProjectState = UtilsForBll.GetValueByKeyWithGroupAndType(zoneProject.Find(_ => _.Key == "STATE")?.FormValue,
                        "projectMeta", "GCZT");
                }
                list_ZoneDetails.Add(z);
            }
            return list_ZoneDetails;
        }

        /// <summary>
        /// Same as GetALLZoneInfo, but only zones whose survey type is in the given list are
        /// loaded.
        /// </summary>
        public List<ZoneInfoDetailForConstruct> GetALLZoneInfoByType(List<string> list)
        {
            var zoneList = ZoneInfoDao.Instance().GetZoneInfosBySureyType(list);
            list_ZoneDetails = new List<ZoneInfoDetailForConstruct>();
            foreach (var item in zoneList)
            {
                var z = GetZoneInfoDetailByMainId(item.Id);
                z.UpperProjectId = item.ProjectId;
                var zoneProject = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", item.ProjectId);
                if (zoneProject != null)
                {
                    var zoneName = zoneProject.Find(_ => _.Key.ToUpper() == "NAME");
                    z.UpperProjectName = zoneName == null ? "" : zoneName.FormValue;
                    var zoneCreateTime = zoneProject.Find(_ => _.Key.ToUpper() == "CREATE_TIME");
                    z.CreateTime = zoneCreateTime == null ? "" : zoneCreateTime.FormValue;
                    
                    z.UpperProjectProcess = zoneProject.Find(_ => _.Key == "projectProcess")?.FormValue;
                    z.UpperProjectState = UtilsForBll.GetValueByKeyWithGroupAndType(zoneProject.Find(_ => _.Key == "STATE")?.FormValue,
                        "projectMeta", "GCZT");
                }
                list_ZoneDetails.Add(z);
            }
            return list_ZoneDetails;
        }

        public void InsertZoneProjectInfoAndDetail(List<CellModelInfoForProject> projectList, List<CellModelInfoForZone> zoneList,
            List<ZoneInfo> zoneInfoSel)
        {
            // Each project is identified by its cell whose key is "ID" (any case); that cell's
            // FormValue is the project id, and all cells whose MainId equals it form that
            // project's data.
            foreach (var item in projectList.FindAll(_ => _.Key.ToUpper() == "ID"))
            {
                string projectId = item.FormValue;
                ProjectInfo p = new ProjectInfo();
                p.Id = projectId;
                // Projects written here are marked Checked = true before their header row is
                // replaced.
                p.Checked = true;
                ProjectInfoDao.Instance().FirstDeleteThenInsertProjectData(projectId, p);
                var z1 = projectList.FindAll(_ => _.MainId == projectId);
                CellModelInfoForProjectDao.Instance().FirstDeleteThenInsertProjectData(projectId, z1);
            }

            foreach (ZoneInfo z in zoneInfoSel)
            {
                // Zone header rows are replaced one by one; the false flag is passed through to
                // the DAO unchanged.
                ZoneInfoDao.Instance().FirstDeleteThenInsert(z.Id, z, false);
            }

            // Zone cells are grouped the same way as projects: for example, an "ID" cell with
            // FormValue "Z1" selects every cell whose MainId is "Z1", and these replace the stored
            // rows for "Z1".
            foreach (var item in zoneList.FindAll(_ => _.Key.ToUpper() == "ID"))
            {
                string zoneId = item.FormValue;
                var z1 = zoneList.FindAll(_ => _.MainId == zoneId);
                CellModelInfoForZoneDao.Instance().FirstDeleteThenInsertZoneData(zoneId, z1);
            }
        }

        public void InsertSurveyInfoAndDetail(List<CellModelInfoForZone> surveyList, List<SurveyInfo> surveyInfoSel)
        {
            List<string> allNeedChangePointId = new List<string>();
            List<string> allNeedChangeSegmentId = new List<string>();
            List<string> allNeedChangeSurveyId = new List<string>();
            List<SurveyInfo> allNeedChangeSurveyInfo = new List<SurveyInfo>();
            List<CellModelInfoForZone> allNeedChangeSurveyContent = new List<CellModelInfoForZone>();

            // Collects ids per incoming survey first and runs all deletes and inserts in bulk
            // afterwards.
            foreach (var item in surveyInfoSel)
            {
                string zondId = item.ZoneId;
                string newMainId = item.Id;
                // oldMainId starts as the incoming id and is swapped for the id of the first
                // survey already stored for the same zone. For example, if stored survey "A"
                // exists and incoming survey "B" arrives for that zone, "A" is deleted and "B" is
                // inserted.
                string oldMainId = item.Id;
                var existSurveyList = SurveyInfoDao.Instance().GetByColumnValue("ZoneId", zondId);
                if (existSurveyList != null && existSurveyList.Count > 0)
                {
                    oldMainId = existSurveyList[0].Id;
                }

                allNeedChangeSurveyId.Add(oldMainId);
                allNeedChangeSurveyInfo.Add(item);
                // New survey cell rows are taken by the incoming id, while points and segments are
                // looked up by the old id so that the data under the replaced survey is found.
                var surveyData = surveyList.FindAll(_ => _.MainId == newMainId);
                allNeedChangeSurveyContent.AddRange(surveyData);

                var pointList = PointInfoForConstructDao.Instance().GetEntityBySurveyId(oldMainId);
                foreach (var point in pointList)
                {
                    allNeedChangePointId.Add(point.Id);
                }

                var segmentList = SegmentForConstructDao.Instance().GetEntityBySurveyId(oldMainId);
                foreach (SegmentForConstruct sc in segmentList)
                {
                    allNeedChangeSegmentId.Add(sc.Id);
                }
            }

            // Old survey cells are deleted before the survey rows and before the new rows are
            // inserted; if the ids match, reversing the order would delete the fresh inserts.
            CellModelInfoForZoneDao.Instance().DeleteAllByIds("MainId", allNeedChangeSurveyId);
            SurveyInfoDao.Instance().DeleteByIds(allNeedChangeSurveyId);
            SurveyInfoDao.Instance().InsertAll(allNeedChangeSurveyInfo);
            CellModelInfoForZoneDao.Instance().InsertAll(allNeedChangeSurveyContent);

            // Point and segment cell rows are removed before their parent point and segment rows,
            // and attachments are then cleared one point at a time.
            CellModelInfoForPointDao.Instance().DeleteAllByIds("MainId", allNeedChangePointId);
            SegmentForConstructDao.Instance().DeleteByIds(allNeedChangeSegmentId);
            CellModelForSegmentDao.Instance().DeleteAllByIds("MainId", allNeedChangeSegmentId);
            PointInfoForConstructDao.Instance().DeleteByIds(allNeedChangePointId);
            foreach (string pointId in allNeedChangePointId)
            {
                AttachmentInfoForConstructoDao.Instance.DeleteAllByPointId(pointId);
            }
        }

        public List<CellModelInfoForSegment> GetSingleSegmentInfoByMainid(string mainId)
        {
            return CellModelForSegmentDao.Instance().GetByColumnValue("MainId", mainId);
        }

        public void InsertSegmentInfo(List<CellModelInfoForSegment> segmentList, List<SegmentForConstruct> segment_list)
        {
            // Segment header rows are inserted as given; their cell rows follow with new ids.
            SegmentForConstructDao.Instance().InsertAll(segment_list);
            List<CellModelInfoForSegment> list = new List<CellModelInfoForSegment>();
            foreach (var item in segmentList)
            {
                // Every cell gets a fresh GUID in "N" format (32 hex digits, no hyphens),
                // overwriting any incoming Id on the caller's objects.
                item.Id = Guid.NewGuid().ToString("N");
                list.Add(item);
            }

            CellModelForSegmentDao.Instance().InsertAll(list);
        }

        public List<ZoneInfoDetailForConstruct> GetExistZoneInfoDetail()
        {
            // Returns the shared list from the last zone listing call, or null if none has run
            // yet.
            return list_ZoneDetails;
        }

        public List<CellModelInfoForZone> GetSurveyDetailListByProjectId(string zoneId)
        {
            // Returns null when the zone has no survey, and otherwise the survey-cell rows whose
            // MainId is the survey id; the full table is loaded and filtered in memory.
            var survey = SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(zoneId);
            if (survey == null)
            {
                return null;
            }

            string surveyInfoId = survey.Id;
            var cellModelInfoSurveyList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList().FindAll(_ => _.MainId == surveyInfoId);
            return cellModelInfoSurveyList;
        }

        /// <summary>
        /// Falls back to "5" in three cases: no survey, a survey without an id, or no STATE/KCZT
        /// cell (both matched case-insensitively). Otherwise it returns the stored FormValue.
        /// </summary>
        public string GetSurveyStateByZoneId(string zoneId)
        {
            var survey = SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(zoneId);
            if (survey == null)
            {
                return "5";
            }
            if (survey.Id == null)
            {
                return "5";
            }

            string surveyInfoId = survey.Id;
            var cellModelInfoSurveyList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList().FindAll(_ => _.MainId == surveyInfoId);
            var cellModelInfoSurveyState = cellModelInfoSurveyList.Find(_ => _.Key.ToUpper() == "STATE" && _.OptionName.ToUpper() == "KCZT");
            if (cellModelInfoSurveyState == null)
            {
                return "5";
            }

            return cellModelInfoSurveyState.FormValue;
        }

        public void UpdateServeyState(string serveyId, string serveyState)
        {
            // Loads all survey cells and filters them in memory. Key and OptionName must match
            // "STATE" and "KCZT" exactly in case, and the method does nothing when no such cell
            // exists.
            var cellModelInfoSurveyList = CellModelForSurveyDao.Instance().GetAllSurveyInfoList().FindAll(_ => _.MainId == serveyId);
            var cellModelInofSurveyState =
                cellModelInfoSurveyList.FirstOrDefault(c => c.Key == "STATE" && c.OptionName == "KCZT");
            if (cellModelInofSurveyState == null)
            {
                return;
            }
            cellModelInofSurveyState.FormValue = serveyState;

            // The changed cell is written through the zone cell DAO's UpdateServeyState.
            CellModelInfoForZoneDao.Instance().UpdateServeyState(cellModelInofSurveyState);
        }

        /// <summary>
        /// For each survey id, checked is set to 1 and the state is moved to the finish state
        /// mapped from the zone's current SurveyStateValue. Every id must have a matching zone
        /// entry with a mapped state value; otherwise the Find result is null or the dictionary
        /// indexer throws.
        /// </summary>
        public void BatchUpdateServeyState(List<string> surveyIds, string surveyState, List<ZoneInfoDetailExtForConstruct> zoneInfoFinishs)
        {
            string finishState = string.Empty;
            foreach (string surveyId in surveyIds)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(1, surveyId);

                ZoneInfoDetailExtForConstruct zoneInfoFinish =
                    zoneInfoFinishs.Find(t => t.SurveyId != null && t.SurveyId.Equals(surveyId));
                finishState = ZoneDictionary.GetZoneFinishStateDictionary()[zoneInfoFinish.SurveyStateValue];

                UpdateServeyState(surveyId, finishState);
            }

            // Every passed zone detail is flagged submitted, including ones whose survey id was
            // not in surveyIds.
            foreach (var zoneInfoFinish in zoneInfoFinishs)
            {
                zoneInfoFinish.IsSurveySubmited = 1;
            }
        }

        /// <summary>
        /// Like BatchUpdateServeyState, but every listed survey is set to state "0" without a
        /// dictionary lookup.
        /// </summary>
        public void BatchUpdateReportState(List<string> surveyIds, List<ZoneInfoDetailExtForConstruct> zoneInfoFinishs)
        {
            foreach (string surveyId in surveyIds)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(1, surveyId);
                UpdateServeyState(surveyId, "0");
            }
            foreach (var zoneInfoFinish in zoneInfoFinishs)
            {
                zoneInfoFinish.IsSurveySubmited = 1;
            }
        }

        public ZoneInfo GetZoneInfoByZoneId(string zoneId)
        {
            // Returns the first match, or null when the DAO returns null or an empty list.
            var zoneList = ZoneInfoDao.Instance().GetByColumnValue("Id", zoneId);
            if (zoneList != null)
            {
                if (zoneList.Count == 0)
                {
                    return null;
                }

                return zoneList[0];
            }

            return null;
        }

        public void InsertZoneInfo(List<List<CellModelInfoForZone>> zoneList)
        {
            // Each inner list is one zone; lists without an "ID" cell (exact case) or with a null
            // FormValue are skipped.
            CellModelInfoForZone cellModelZone = new CellModelInfoForZone();
            foreach (List<CellModelInfoForZone> item in zoneList)
            {
                cellModelZone = item.Find(x => x.Key == "ID");
                if (cellModelZone != null && cellModelZone.FormValue != null)
                {
                    CellModelInfoForZoneDao.Instance().FirstDeleteThenInsertZoneData(cellModelZone.FormValue, item);
                }
            }
        }

        public void UpdateZoneInfo(List<CellModelInfoForZone> updateZoneList)
        {
            // Updates the given rows in place; no rows are deleted or inserted.
            CellModelInfoForZoneDao.Instance().UpdateAll(updateZoneList);
        }

        public CornerDetailForConstruct GetCornerDetailByMainId(string mainId)
        {
            return _cornerInfoTransform.GetVoFormPo(mainId);
        }

        public List<CellModelInfoForPoint> GetCellModelInfoForPointByCornerDetail(CornerDetailForConstruct cornerDetail)
        {
            return _cornerInfoTransform.GetPoFromVo(cornerDetail);
        }



        public CrossarmDetailForConstruct GetCrossarmDetailByMainId(string mainId)
        {
            return _crossarmInfoTransform.GetVoFormPo(mainId);
        }


        /// <summary>
        /// Builds the shared cache from zones that have survey data, using only the zone transform.
        /// Unlike GetALLZoneInfo, it adds no survey state, label lookups, project process or
        /// project state.
        /// </summary>
        public List<ZoneInfoDetailForConstruct> GetAllZoneInfoByDbPath()
        {
            var zones = ZoneInfoDao.Instance().GetAllZoneInfoWithSurveyData();
            list_ZoneDetails = new List<ZoneInfoDetailForConstruct>();
            foreach (var item in zones)
            {
                var z = ZoneInfoTransform.GetInstance().GetVoFormPo(item.Id);
                z.UpperProjectId = item.ProjectId;
                var zoneProject = CellModelInfoForProjectDao.Instance().GetByColumnValue("MainId", item.ProjectId);
                if (zoneProject != null)
                {
                    var zoneName = zoneProject.Find(_ => _.Key.ToUpper() == "NAME");
                    z.UpperProjectName = zoneName == null ? "" : zoneName.FormValue;
                    var zoneCreateTime = zoneProject.Find(_ => _.Key.ToUpper() == "CREATE_TIME");
                    z.CreateTime = zoneCreateTime == null ? "" : zoneCreateTime.FormValue;
                }
                list_ZoneDetails.Add(z);
            }
            return list_ZoneDetails;
        }

        public void SetConnectionNull()
        {
            // Delegates to DataApp to drop its current connection.
            DataApp.SetConnectionNull();
        }

        public PointInfoEx GetProInfoBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetPointInfoExBySurveyId(surveyId);
        }

        public void InsertAndUpdateProgress(List<CellModelInfoForProject> cellModelInfoForProject
           , List<CellModelInfoForZone> cellModelInfoForZone, List<string> delectProjectIds, List<string> delectZoneIds)
        {
            // Deletes first and then inserts, so rows being replaced are removed before the new
            // project and zone cells are added.
            CellModelInfoForProjectDao.Instance().DelectByMainIdAndKey(delectProjectIds);
            CellModelInfoForZoneDao.Instance().DelectByMainIdAndKey(delectZoneIds);
            CellModelInfoForProjectDao.Instance().InsertAll(cellModelInfoForProject);
            CellModelInfoForZoneDao.Instance().InsertAll(cellModelInfoForZone);
        }

        public void GetFocastInfo()
        {
            //获取项目id
            List<ZoneInfoDetailForConstruct> zones = GetInstance().GetALLZoneInfo();
            ForcastRequestModel p = new ForcastRequestModel();
            p.ProjectIds = new List<string>();
            p.Token = SharedPreferencesProxy.GetInstance().GetFunc("Token");
            foreach (var item in zones)
            {
                p.ProjectIds.Add(item.ProjectId);
            }
            // The request completes through ForcastRequestDelegate, which receives any exception.
            ForcastHttp.GetInstance().GetForcast(p, ForcastRequestDelegate);
        }

        private void ForcastRequestDelegate(Exception ex)
        {
            // An error message containing "重新登录" clears the stored Token and Userid, dropping the
            // saved login. Other errors and success are ignored.
            if (ex != null && ex.Message.Contains("重新登录"))
            {
                SharedPreferencesProxy.GetInstance().RemoveFunc("Token");
                SharedPreferencesProxy.GetInstance().RemoveFunc("Userid");
            }
        }
    }
}
