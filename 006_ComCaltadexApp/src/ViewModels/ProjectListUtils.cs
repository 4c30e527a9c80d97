/*
 * Turns a server JSON payload of projects and their zones into shared in-memory dictionaries keyed
 * by project id and zone id, and later writes chosen zones from those dictionaries through
 * ProjectBLL. The two parsers differ in input: one builds small fixed form lists from plain
 * fields, the other copies whole form lists and adds survey and marker data per zone. The save
 * methods read what the parsers filled: SaveProjectZone finds each zone's project through
 * zoneProjectRelation, and SaveSurvey reads zone names from zoneListDic, so a parse must run
 * before either save. Every dictionary update is made under a lock on that dictionary, so other
 * code sharing them should lock the same objects.
 */
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Com.Caltadex.App.ViewModels
{
    public class ProjectListUtils
    {
        /// <summary>
        /// Used only by SaveProjectZone to record a failed save before it is rethrown.
        /// </summary>
        private static Log.ILogger Logger = Log.LoggerFactory.GetLogger(typeof(ProjectListUtils));
        /// <summary>
        /// Reads array["data"] as a list of projects, each with id, name and a zoneList whose zones
        /// carry id, name, surveyState and lockFlag; a missing field makes the ToObject call fail
        /// and the exception leaves the method. Projects already present are kept as they are,
        /// while zone, survey and relation entries for a repeated zone id are replaced, so the last
        /// occurrence wins. The two optional outputs are filled only when a caller passes them.
        /// </summary>
        public static void InitialZoneAndProjectInfo(JObject array, Dictionary<String, List<CellModelInfoForProject>> projectListDic, Dictionary<String, List<CellModelInfoForZone>> zoneListDic, Dictionary<String, List<CellModelInfoForZone>> surveyListDic, Dictionary<String, List<MarkerInfo>> markerListDic, Dictionary<String, String> zoneProjectRelation = null, List<ZoneInfoDetail> zoneInfoList = null)
        {
            try
            {
                foreach (var project in array["data"])
                {
                    var projectId = project["id"].ToObject<String>();
                    var projectName = project["name"].ToObject<String>();
                    lock (projectListDic)
                    {
                        // Checking first avoids the ArgumentException that Dictionary.Add raises
                        // on a duplicate key; the first form list stored for a project is the one
                        // kept.
                        if (!projectListDic.ContainsKey(projectId))
                        {
                            // Each cell gets a fresh 32-hex-digit Guid ("N" format, no dashes) as
                            // its own Id, while MainId ties both cells back to the project id.
                            List<CellModelInfoForProject> projectInfoList2 = new List<CellModelInfoForProject>
                            {
                                new CellModelInfoForProject {Id = Guid.NewGuid().ToString("N"),Key = "ID" ,FormLabel ="工程ID",FormValue = projectId,MainId = projectId},
                                new CellModelInfoForProject {Id = Guid.NewGuid().ToString("N"),Key = "NAME" ,FormLabel ="工程名称",FormValue = projectName,MainId = projectId}
                            };
                            projectListDic.Add(projectId, projectInfoList2);
                        }
                    }

                    foreach (var zone in project["zoneList"])
                    {
                        var zoneId = zone["id"].ToObject<String>();
                        var zoneName = zone["name"].ToObject<String>();
                        var surveyState = zone["surveyState"].ToObject<String>();
                        var lockFlag = zone["lockFlag"].ToObject<String>();

                        lock (zoneListDic)
                        {
                            // Remove followed by Add is a replace, so a zone seen a second time,
                            // in this payload or an earlier one, overwrites its older cells.
                            if (zoneListDic.ContainsKey(zoneId))
                            {
                                zoneListDic.Remove(zoneId);
                            }
                            List<CellModelInfoForZone> zoneInfoList2 = new List<CellModelInfoForZone>
                            {
                                new CellModelInfoForZone {Id = Guid.NewGuid().ToString("N"),Key = "ID" ,FormLabel ="工程ID",FormValue = zoneId,MainId = zoneId},
                                new CellModelInfoForZone {Id = Guid.NewGuid().ToString("N"),Key = "NAME" ,FormLabel ="工程名称",FormValue = zoneName,MainId = zoneId},
                                new CellModelInfoForZone {Id = Guid.NewGuid().ToString("N"),Key = "LOCK_FLAG" ,FormLabel ="锁定标识",FormValue = lockFlag,MainId = zoneId},
                            };
                            zoneListDic.Add(zoneId, zoneInfoList2);
                        }

                        // The survey list holds only a STATE cell with no ID cell, so SaveSurvey
                        // later treats it as a new survey and gives it a new id.
                        List<CellModelInfoForZone> surveyInfoList = new List<CellModelInfoForZone>
                        {
                            new CellModelInfoForZone {Id = Guid.NewGuid().ToString("N"),Key = "STATE" ,FormLabel ="勘察状态",FormValue = surveyState},
                        };

                        lock (surveyListDic)
                        {
                            if (surveyListDic.ContainsKey(zoneId))
                            {
                                surveyListDic.Remove(zoneId);
                            }
                            surveyListDic.Add(zoneId, surveyInfoList);
                        }

                        if(zoneProjectRelation != null)
                        {
                            lock (zoneProjectRelation)
                            {
                                // The same zone id listed under two projects ends up mapped to
                                // whichever project came later in the payload.
                                if (zoneProjectRelation.ContainsKey(zoneId))
                                {
                                    zoneProjectRelation.Remove(zoneId);
                                }
                                zoneProjectRelation.Add(zoneId, projectId);
                            }
                        }
                        if(zoneInfoList!=null)
                        {
                            ZoneInfoDetail zoneInfoTemp = new ZoneInfoDetail();
                            // The zone itself is stored in ProjectId and ProjectName, and its
                            // parent project in UpperProjectId and UpperProjectName.
                            zoneInfoTemp.ProjectId = zoneId;
                            zoneInfoTemp.ProjectName = zoneName;
                            zoneInfoTemp.MainId = zoneId;
                            zoneInfoTemp.UpperProjectId = projectId;
                            zoneInfoTemp.UpperProjectName = projectName;
                            // SurveyState holds the value returned by the metadata lookup for the
                            // raw state, while SurveyStateValue keeps the raw value from the
                            // payload.
                            zoneInfoTemp.SurveyState = MetaDataUtils.GetSurveyMetaDataByKey(surveyState, "surveyMeta", "KCZT_SURVEY");
                            zoneInfoTemp.SurveyStateValue = surveyState;
                            zoneInfoTemp.LockFlag = lockFlag;
                            zoneInfoList.Add(zoneInfoTemp);
                        }
                        
                    }
                }
            }catch(Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Writes the zones in zoneListDic, filtered by checkedZoneIds, with their projects and
        /// markers, in one ProjectBLL call. Any exception is logged and thrown on; nothing is written,
        /// because the insert call comes after the loop.
        /// </summary>
        public static void SaveProjectZone(Dictionary<String, List<CellModelInfoForZone>> zoneListDic, 
            Dictionary<String, String> zoneProjectRelation, 
            Dictionary<String, List<CellModelInfoForProject>> projectListDic,
            Dictionary<String, List<MarkerInfo>> markerListDic,
            List<String> checkedZoneIds = null)
        {
            // Four lists are collected across the whole loop and handed to one insert call at the
            // end.
            List<CellModelInfoForProject> projectListForInsert = new List<CellModelInfoForProject>();
            List<CellModelInfoForZone> zoneListForInsert = new List<CellModelInfoForZone>();
            List<ZoneInfo> zoneListForCrud = new List<ZoneInfo>();
            List<MarkerInfo> markerListForInsert = new List<MarkerInfo>();

            //临时记录工程id，防止工程信息多次插入数据库
            List<String> projectTemp = new List<string>();
            try
            {
                foreach (KeyValuePair<String, List<CellModelInfoForZone>> kvzone in zoneListDic)
                {
                    var zoneId = kvzone.Key;
                    // With no filter every zone in zoneListDic is saved; with a filter, zones
                    // whose id is not in checkedZoneIds are skipped.
                    if (checkedZoneIds != null && checkedZoneIds.Find(obj => obj == zoneId) == null)
                    {
                        continue;
                    }
                    zoneListForInsert.AddRange(kvzone.Value);
                    // Every saved zone id must be a key in zoneProjectRelation, its project in
                    // projectListDic and the zone in markerListDic, otherwise the indexer throws
                    // KeyNotFoundException and the catch below logs and rethrows it.
                    var projectId = zoneProjectRelation[zoneId];

                    ZoneInfo zoneInfoTemp = new ZoneInfo();
                    zoneInfoTemp.Id = zoneId;
                    zoneInfoTemp.ProjectId = projectId;
                    zoneInfoTemp.Checked = true;
                    zoneInfoTemp.ProjectType = 1;
                    zoneListForCrud.Add(zoneInfoTemp);

                    var projectInfoEntity = projectListDic[projectId];
                    // projectTemp makes a project shared by several zones go into the insert list
                    // once; for zones A and B under project P, P's cells are added for A and
                    // skipped for B.
                    if (projectInfoEntity != null && !projectTemp.Contains(projectId))
                    {
                        projectListForInsert.AddRange(projectInfoEntity);
                        projectTemp.Add(projectId);
                    }

                    var markers = markerListDic[zoneId];
                    if(markers != null)
                    {
                        markerListForInsert.AddRange(markers);
                    }

                }
                // Runs once after the loop, so the whole selection is passed to ProjectBLL in a
                // single call.
                ProjectBLL.GetInstance().InsertZoneProjectInfoAndDetail(projectListForInsert, zoneListForInsert, zoneListForCrud, markerListForInsert);

            }
            catch (Exception ex)
            {
                String err = $"method:SaveProjectZone, errormsg:{ex.Message},Save project and zone info failed";
                Logger.Logger_Error(new Exception(err, ex));
                throw;
            }
        }

        /// <summary>
        /// Builds one SurveyInfo per selected zone and rewrites that zone's survey cells in place,
        /// then inserts them all in one ProjectBLL call. Returns true when at least one selected
        /// zone already had a survey id with a value, which the code treats as data from a
        /// download; returns false when every survey got a new id or nothing was selected.
        /// </summary>
        public static bool SaveSurvey(Dictionary<String, List<CellModelInfoForZone>> surveyListDic, Dictionary<String, List<CellModelInfoForZone>> zoneListDic, List<string> selectedZoneIds = null)
        {
            //判断是否进行过数据的下载
            var isDownload = false;
            List<SurveyInfo> surveyList = new List<SurveyInfo>();
            List<CellModelInfoForZone> surveyFormalList = new List<CellModelInfoForZone>();
            foreach (KeyValuePair<String, List<CellModelInfoForZone>> kv in surveyListDic)
            {
                var zoneId = kv.Key;
                //如果不是上传数据的工区，跳过
                if (selectedZoneIds != null && selectedZoneIds.Find(obj => obj == zoneId) == null)
                {
                    continue;
                }
                var survey_id = kv.Value.GetDynamicModelByProperty("ID", "Key");
                SurveyInfo surveyTemp = new SurveyInfo();
                bool isForInsertSurvey = false;
                // An existing ID value is reused as the survey id; without it a new Guid is made
                // and the survey is marked for insert, which changes how STATE, COORD_TYPE and
                // REFORM_FLAG are set below.
                if (survey_id != null && survey_id.FormValue != null)
                {
                    isDownload = true;
                    surveyTemp.Id = survey_id.FormValue;
                }
                else
                {
                    surveyTemp.Id = Guid.NewGuid().ToString("N");
                    isForInsertSurvey = true;
                }
                surveyTemp.Checked = 1;
                surveyTemp.ZoneId = zoneId;
                surveyList.Add(surveyTemp);

                foreach (CellModelInfoForZone cell in kv.Value)
                {
                    // The cells are the objects held in surveyListDic, so these new Ids and
                    // MainIds stay on the dictionary entries after the call; every cell is linked
                    // to the survey through MainId.
                    cell.Id = Guid.NewGuid().ToString("N");
                    cell.MainId = surveyTemp.Id;
                    switch (cell.Key)
                    {
                        case "ID":
                            cell.FormValue = surveyTemp.Id;
                            break;
                        case "PROJECT_ID":
                            cell.FormValue = zoneId;
                            break;
                        case "STATE":
                            //勘察后的勘察状态默认为已勘察
                            cell.FormValue = isForInsertSurvey ? "5" : cell.FormValue;
                            break;
                        case "NAME":
                            // The NAME cell takes the zone's name, which needs the zone id in
                            // zoneListDic and a NAME cell there, otherwise this line throws.
                            cell.FormValue = zoneListDic[zoneId].GetDynamicModelByProperty("NAME", "Key").FormValue;
                            break;
                        case "COORD_TYPE":
                            // New surveys get a COORD_TYPE of "1" and, below, a REFORM_FLAG of
                            // "0"; existing surveys keep theirs.
                            cell.FormValue = isForInsertSurvey ? 1.ToString() : cell.FormValue;
                            break;
                        case "REFORM_FLAG":
                            cell.FormValue = isForInsertSurvey ? 0.ToString() : cell.FormValue;
                            break;
                    }

                    surveyFormalList.Add(cell);
                }
            }

            // Runs even when nothing was selected, in which case both lists are empty.
            ProjectBLL.GetInstance().InsertSurveyInfoAndDetail(surveyFormalList, surveyList);
            return isDownload;
        }

        /// <summary>
        /// Reads the fuller payload in which each project and zone carries a "form" list of cells,
        /// and each zone also has survey.object and marker data. A project or zone with no ID cell
        /// is filed under the id "0", so several such entries share that key. As in
        /// InitialZoneAndProjectInfo, a project already present is kept while zone, survey, marker
        /// and relation entries are replaced.
        /// </summary>
        public static void InitialZoneAndProjectDetail(JObject array, Dictionary<String, List<CellModelInfoForProject>> projectListDic, Dictionary<String, List<CellModelInfoForZone>> zoneListDic, Dictionary<String, List<CellModelInfoForZone>> surveyListDic, Dictionary<String, List<MarkerInfo>> markerListDic, Dictionary<String, String> zoneProjectRelation = null)
        {
            foreach (var project in array["data"])
            {
                var formList = project["form"].ToObject<List<CellModelInfoForProject>>();
                var cell = formList.GetDynamicModelByProperty("ID", "Key");
                String projectId = cell == null ? "0" : cell.FormValue;
                lock (projectListDic)
                {
                    if (!projectListDic.ContainsKey(projectId))
                    {
                        List<CellModelInfoForProject> projectInfoList2 = new List<CellModelInfoForProject>();
                        foreach (CellModelInfoForProject model in formList)
                        {
                            // Cells parsed from the payload get fresh Guid Ids and are tied to the
                            // project id through MainId.
                            model.Id = Guid.NewGuid().ToString("N");
                            model.MainId = projectId;
                            projectInfoList2.Add(model);
                        }

                        // The ContainsKey check above makes this indexer assignment act only as an
                        // add.
                        projectListDic[projectId] = projectInfoList2;
                    }
                }
                foreach (var zone in project["zoneList"])
                {
                    var zoneFormList = zone["form"].ToObject<List<CellModelInfoForZone>>();
                    var zonecell = zoneFormList.GetDynamicModelByProperty("ID", "Key");
                    String zoneId = zonecell == null ? "0" : zonecell.FormValue;
                    lock (zoneListDic)
                    {
                        if (zoneListDic.ContainsKey(zoneId))
                        {
                            zoneListDic.Remove(zoneId);
                        }
                    }
                    List<CellModelInfoForZone> zoneInfoList = new List<CellModelInfoForZone>();
                    foreach (CellModelInfoForZone model in zoneFormList)
                    {
                        model.Id = Guid.NewGuid().ToString("N");
                        model.MainId = zoneId;
                        zoneInfoList.Add(model);
                    }
                    zoneListDic.Add(zoneId, zoneInfoList);

                    // A SYNC_FLAG cell with value "0" is added to each zone's survey cells;
                    // SaveSurvey passes it through unchanged, since its switch has no case for
                    // that key.
                    var surveyFormList = zone["survey"]["object"].ToObject<List<CellModelInfoForZone>>();
                    surveyFormList.Add(new CellModelInfoForZone() { Key = "SYNC_FLAG" ,FormValue = "0" ,FormLabel = "勘测同步"});
                    lock (surveyListDic)
                    {
                        if (surveyListDic.ContainsKey(zoneId))
                        {
                            surveyListDic.Remove(zoneId);
                        }
                        surveyListDic.Add(zoneId, surveyFormList);

                    }

                    lock (markerListDic)
                    {
                        if (markerListDic.ContainsKey(zoneId))
                        {
                            markerListDic.Remove(zoneId);
                        }
                        // Marker data for the zone is built by MarkerBLL from the zone JSON and
                        // replaces any earlier markers stored for that zone id.
                        markerListDic.Add(zoneId, MarkerBLL.GetInstance().InitMarkerInfoList(zone));
                    }

                    if (zoneProjectRelation != null)
                    {
                        lock (zoneProjectRelation)
                        {
                            if (zoneProjectRelation.ContainsKey(zoneId))
                            {
                                zoneProjectRelation.Remove(zoneId);
                            }
                            zoneProjectRelation.Add(zoneId, projectId);
                        }
                    }
                    
                }
            }

        }

    }
}
