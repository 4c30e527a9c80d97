/*
 * Turns a server response of projects, each with zones and one survey per zone, into id-keyed
 * dictionaries of form cells, then saves chosen parts of them through ProjectBLL.
 * InitialZoneAndProjectInfo fills the project, zone and survey maps, plus the optional
 * zone-to-project map and zone detail list. SaveProjectZone reads the zone, relation and project
 * maps, and SaveSurvey reads the survey and zone maps. SaveSurvey gives newly added surveys the
 * state stored by SetInitialState, a static shared by all callers, so that call must come first.
 * Otherwise the field keeps the enum's zero value.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Com.Caltadex.ConstructApp.BLL;
using Newtonsoft.Json.Linq;

namespace Com.Caltadex.ConstructApp.ViewModels
{
    public class ProjectListUtils
    {
        private static SurveyStateEnum InitSurveyState;
        public static void SetInitialState(SurveyStateEnum stage = SurveyStateEnum.NOMAL)
        {
            InitSurveyState = stage;
        }
        /// <summary>
        /// 初始化工区与工程list
        /// </summary>
        /// <param name="array"></param>
        /// <param name="projectListDic"></param>
        /// <param name="zoneListDic"></param>
        /// <param name="zoneProjectRelation">转结转工区关系</param>
        /// <param name="zoneInfoList">转结工区详情</param>
        public static void InitialZoneAndProjectInfo(JObject array, Dictionary<string, List<CellModelInfoForProject>> projectListDic, Dictionary<string, List<CellModelInfoForZone>> zoneListDic,
            Dictionary<string, List<CellModelInfoForZone>> surveyListDic, Dictionary<string, string> zoneProjectRelation = null, List<ZoneInfoDetailForConstruct> zoneInfoList = null)
        {
            // Each item in data needs a form array and a zoneList array, and each zone needs a
            // form array and a survey.object array.
            foreach (var item in array["data"])
            {
                //1.base
                var projectFormInfo = item["form"].ToObject<List<CellModelInfoForProject>>();
                // Keys are matched case-insensitively here. A project with no ID cell is filed
                // under "0", so all such projects share one entry.
                var projectIdInfo = projectFormInfo.Find(x => x.Key.ToUpper() == "ID");
                string projectId = projectIdInfo == null ? "0" : projectIdInfo.FormValue;
                // Each dictionary is locked on itself while it is changed, so concurrent calls
                // that use the same dictionaries do not interleave their edits.
                lock (projectListDic)
                {
                    // A project already present is kept as it is, so the first occurrence wins.
                    // Zones and surveys below are instead replaced by the latest one.
                    if (!projectListDic.ContainsKey(projectId))
                    {
                        var tempProList = new List<CellModelInfoForProject>();
                        foreach (CellModelInfoForProject projectInfo in projectFormInfo)
                        {
                            // Every cell gets a fresh 32-hex-digit id and points back to its
                            // project through MainId.
                            projectInfo.Id = Guid.NewGuid().ToString("N");
                            projectInfo.MainId = projectId;
                            tempProList.Add(projectInfo);
                        }
                        projectListDic.Add(projectId, tempProList);
                    }
                }


                //2.zone
                foreach (var zoneItem in item["zoneList"])
                {
                    var zoneFormInfo = zoneItem["form"].ToObject<List<CellModelInfoForZone>>();
                    var zoneIdInfo = zoneFormInfo.Find(x => x.Key.ToUpper() == "ID");
                    var zoneId = zoneIdInfo == null ? "0" : zoneIdInfo.FormValue;
                    lock (zoneListDic)
                    {
                        if (zoneListDic.ContainsKey(zoneId))
                        {
                            zoneListDic.Remove(zoneId);
                        }
                        var tempZoneList = new List<CellModelInfoForZone>();
                        foreach (CellModelInfoForZone zoneInfo in zoneFormInfo)
                        {
                            zoneInfo.Id = Guid.NewGuid().ToString("N");
                            zoneInfo.MainId = zoneId;
                            tempZoneList.Add(zoneInfo);
                        }
                        zoneListDic.Add(zoneId, tempZoneList);
                    }


                    // 3.survey
                    var surveyFormInfo = zoneItem["survey"]["object"].ToObject<List<CellModelInfoForZone>>();
                    lock (surveyListDic)
                    {
                        if (surveyListDic.ContainsKey(zoneId))
                        {
                            surveyListDic.Remove(zoneId);
                        }
                        surveyListDic.Add(zoneId, surveyFormInfo);
                    }

                    //4. relation
                    if (zoneProjectRelation != null)
                    {
                        lock (zoneProjectRelation)
                        {
                            if (zoneProjectRelation.ContainsKey(zoneId))
                            {
                                zoneProjectRelation.Remove(zoneId);
                            }
                            // Maps the zone to the project of the item being read, replacing any
                            // earlier mapping for that zone.
                            zoneProjectRelation.Add(zoneId, projectId);
                        }
                    }
                   
                    // Detail rows are built only when a list is supplied. projectIdInfo is reused
                    // below for the project's NAME and CREATE_TIME cells, which fall back to an
                    // empty string when the cell is missing.
                    if (zoneInfoList != null)
                    {
                        var zoneInfo = UtilsForBll.GetZoneDetailFromCellModel(zoneFormInfo);
                        zoneInfo.MainId = zoneId;
                        zoneInfo.UpperProjectId = projectId;
                        projectIdInfo = projectFormInfo.Find(x => x.Key.ToUpper() == "NAME");
                        zoneInfo.UpperProjectName = projectIdInfo == null ? "" : projectIdInfo.FormValue;
                        var surveyIdInfo = surveyFormInfo.Find(x => x.Key.ToUpper() == "ID");
                        zoneInfo.SurveyId = surveyIdInfo == null ? "0" : surveyIdInfo.FormValue;
                        //获取勘测状态
                        surveyIdInfo = surveyFormInfo.Find(x => x.Key.ToUpper() == "STATE");
                        // A survey without a STATE cell is treated as code "5". The raw code is
                        // kept in SurveyStateValue and its surveyMeta/KCZT label in SurveyState.
                        var valueIfNoFind = surveyIdInfo == null ? "5" : surveyIdInfo.FormValue;
                        zoneInfo.SurveyState = UtilsForBll.GetValueByKeyWithGroupAndType(valueIfNoFind, "surveyMeta", "KCZT");
                        projectIdInfo = projectFormInfo.Find(x => x.Key.ToUpper() == "CREATE_TIME");
                        zoneInfo.CreateTime = projectIdInfo == null ? "" : projectIdInfo.FormValue;
                        // 添加在追加页面中的前中后对应的区分
                        zoneInfo.SurveyStateValue = valueIfNoFind;

                        zoneInfoList.Add(zoneInfo);
                    }
                }
            }
        }

        public static void SaveProjectZone(Dictionary<string, List<CellModelInfoForZone>> zoneListDic, Dictionary<string, string> zoneProjectRelation,
            Dictionary<string, List<CellModelInfoForProject>> projectListDic, List<string> checkedZoneIds = null)
        {
            // Gathers each selected zone's cells, one ZoneInfo row per zone and its project's
            // cells, then inserts all three lists in one call.
            List<CellModelInfoForProject> projects = new List<CellModelInfoForProject>();
            List<CellModelInfoForZone> zoneSizes = new List<CellModelInfoForZone>();
            List<ZoneInfo> zones = new List<ZoneInfo>();
            try
            {
                foreach (var oriObj in zoneListDic)
                {
                    var zoneId = oriObj.Key;
                    // A null checkedZoneIds selects every zone in zoneListDic; otherwise only the
                    // listed ids are taken.
                    if (checkedZoneIds == null
                        || checkedZoneIds.Find((obj) => { return obj == zoneId; }) != null)
                    {
                        //1.zone
                        zoneSizes.AddRange(oriObj.Value);
                        //2.zoneinfo
                        var projectId = zoneProjectRelation[zoneId];
                        // Every selected zone needs an entry in zoneProjectRelation and its
                        // project an entry in projectListDic, or the dictionary indexers throw
                        // KeyNotFoundException. A project's cells are added once for each selected
                        // zone that maps to it.
                        var zoneInfo = new ZoneInfo();
                        zoneInfo.Id = zoneId;
                        zoneInfo.ProjectId = projectId;
                        zoneInfo.Checked = true;
                        // 工程划分的类型（跨越类型为1，建设期类型为2，勘测期类型为3）
                        zoneInfo.ProjectType = 1;
                        zones.Add(zoneInfo);
                        //3.project
                        var project = projectListDic[projectId];
                        if (project != null)
                        {
                            projects.AddRange(project);
                        }
                    }
                }
                ProjectBLL.GetInstance().InsertZoneProjectInfoAndDetail(projects, zoneSizes, zones);
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        /// <summary>
        /// 添加勘测
        /// </summary>
        /// <param name="surveyListDic"></param>
        /// <param name="projectStateEnum"></param>
        /// <param name="selectedZoneIds"></param>
        /// <returns>true:转添加操作  false:追加操作</returns>
        public static bool SaveSurvey(Dictionary<string, List<CellModelInfoForZone>> surveyListDic,
            Dictionary<string, List<CellModelInfoForZone>> zoneListDic,
            ConstructPeriodEnum projectStateEnum, Dictionary<string, string> projects, List<string> selectedZoneIds = null)
        {
            // Becomes true once any selected survey already carries an ID value, and stays true
            // for the rest of the loop.
            var isTranferState = false;
            var details = new List<SurveyInfo>();
            var cellInfos = new List<CellModelInfoForZone>();
            foreach (var zone in surveyListDic)
            {
                var zoneId = zone.Key;
                // A null selectedZoneIds selects every zone in surveyListDic.
                if (selectedZoneIds == null
                    || selectedZoneIds.Find((obj) => { return obj == zoneId; }) != null)
                {
                    var surveys = zone.Value;
                    var detailIdSource = zone.Value.Find(z => z.Key.ToUpper() == "ID");
                    SurveyInfo detail = new SurveyInfo();
                    bool isNewAppend = false;
                    // A survey with an ID value is a transfer and must have a PROJECT_ID cell. Its
                    // id is looked up in projects by that cell's value and becomes null if no key
                    // matches, because FirstOrDefault then returns an empty pair. A survey without
                    // an ID gets a new id and counts as newly appended.
                    if (detailIdSource != null && detailIdSource.FormValue != null)
                    {
                        string projectId = zone.Value.Find(z => z.Key.ToUpper() == "PROJECT_ID").FormValue;
                        isTranferState = true;
                        detail.Id = projects.FirstOrDefault(X => X.Key == projectId).Value;
                    }
                    else
                    {
                        detail.Id = Guid.NewGuid().ToString("N");
                        isNewAppend = true;
                    }

                    detail.Checked = 1;
                    detail.ZoneId = zoneId;
                    detail.Type = (int)projectStateEnum;
                    details.Add(detail);
                    // The cells are changed in place, so the objects in surveyListDic carry the
                    // new ids afterwards.
                    foreach (var cell in surveys)
                    {
                        cell.Id = Guid.NewGuid().ToString("N");
                        cell.MainId = detail.Id;
                        // Unlike the Find calls above, this switch compares Key case-sensitively.
                        // Example for a new survey in zone Z: ID becomes the new id, PROJECT_ID
                        // becomes Z, STATE becomes the number of InitSurveyState, NAME copies Z's
                        // NAME cell and COORD_TYPE becomes 1. Transfers keep their STATE and
                        // COORD_TYPE.
                        switch (cell.Key)
                        {
                            case "ID":
                                cell.FormValue = detail.Id;
                                break;
                            case "PROJECT_ID":
                                cell.FormValue = zoneId;
                                break;
                            case "STATE":
                                cell.FormValue = isNewAppend ? ((int)InitSurveyState).ToString() : cell.FormValue;
                                break;
                            case "NAME":  //取工区的名称等于工程名称
                                // zoneListDic must hold this zone with a NAME cell, or this lookup
                                // throws.
                                var zonename = zoneListDic[zoneId].Find(z => z.Key.ToUpper() == "NAME");
                                cell.FormValue = zonename.FormValue;
                                break;
                            case "COORD_TYPE":  //转结的前提条件需要录入电网坐标,暂时不录GPS
                                cell.FormValue = isNewAppend ? (1).ToString() : cell.FormValue;
                                break;
                            default:
                                break;
                        }
                        cellInfos.Add(cell);
                    }
                }
            }
            // All selected surveys and their cells are inserted in one call; the result only tells
            // whether any of them was a transfer.
            ProjectBLL.GetInstance().InsertSurveyInfoAndDetail(cellInfos, details);
            return isTranferState;
        }
    }
}
