/*
 * Wraps the construction app's project, point/segment, project-list and completion-file web calls
 * behind one shared instance. Every public method follows the same sequence: return early on a
 * null request model, await the inherited requestLock, send through SendRequestAndGetResponse, and
 * read the inherited ex and result fields. It then validates the body with CheckResponseData and
 * its "status" field, maps the data, and hands it with any exception to a caller-supplied delegate
 * before releasing the lock in finally. Only status "10200" is treated as success.
 * GetPointAndSegment flattens each project's cells into lists, fills point DISTANCE values and
 * builds a material hierarchy through CreateMaterialDetail, optionally prompting the user before
 * the callback.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CrossModal;
using Com.Caltadex.App.HttpClients;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Models.Material;
using Com.Caltadex.App.Utils;
using Com.Caltadex.ConstructApp.ViewModels;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms;

namespace Com.Caltadex.ConstructApp.HttpClients
{
    /// <summary>
    /// 工程管理--工程树相关
    /// </summary>
    public class ProjectHttp : BaseHttp
    {

        /// <summary>
        /// Shared by every method for response logging and by GetPointAndSegment's catch block for
        /// error logging.
        /// </summary>
        private static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(ProjectHttp));

        /// <summary>
        /// Created eagerly, so every caller gets this one object and therefore shares the inherited
        /// ex, result and requestLock members that each request reads and writes.
        /// </summary>
        private static ProjectHttp instance = new ProjectHttp();

        /// <summary>
        /// Private so that GetInStance is the only way to reach an instance.
        /// </summary>
        private ProjectHttp()
        {
        }

        /// <summary>
        /// Returns the eagerly built singleton; no lazy creation or locking is needed here.
        /// </summary>
        public static ProjectHttp GetInStance()
        {
            return instance;
        }

        /// <summary>
        /// Sends the request to the caller-supplied address and passes the raw response JObject to
        /// the delegate, leaving all field mapping to the caller.
        /// </summary>
        public async void GetProject(ProjectRequestModelForConstruct model, GetZoneInfoListDelegate projectRequestDelegate, string address)
        {
            // A null model returns before the lock is taken and without invoking the delegate, so
            // the caller gets no callback at all.
            if (model == null)
            {
                return;
            }
            // Held across the send and the callback because result and ex are instance state
            // shared by every method on the singleton; the finally below releases it on every path
            // past this point.
            await requestLock.WaitAsync();
            try
            {
            // The outcome is read afterwards from the inherited ex and result fields rather than
            // from a return value.
            await SendRequestAndGetResponse(address, model);
            JObject projectData = null;
            // A non-null ex is passed straight to the delegate with projectData still null.
            if (ex == null)
            {
                string message = string.Empty;
                // Yields the parsed body, or null together with an explanatory message.
                projectData = CheckResponseData(result, out message);

                if (projectData == null)
                {
                    // An unparseable or rejected body becomes an exception carrying
                    // CheckResponseData's message.
                    ex = new Exception(message);
                }
                else if (projectData["status"].ToString() != "10200")
                {
                    // Status "10503" gets a fixed maintenance message instead of the server's
                    // text.
                    if (projectData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        // Any other non-success status reuses the server's "message" field.
                        ex = new Exception(projectData["message"].ToString());
                    }
                }
            }
            // On a non-success status, projectData is non-null and ex is set at the same time, so
            // the delegate must check ex before trusting the data. It runs while the lock is still
            // held.
            projectRequestDelegate(projectData, ex);
            }
            finally
            {
                // Runs even if the delegate throws, so later requests are not blocked.
                requestLock.Release();
            }
        }

        /// <summary>
        /// 获取点段接口
        /// </summary>
        /// <param name="model"></param>
        /// <param name="pointAndSegmentRequestDelegate"></param>
        public async void GetPointAndSegment(ProjectRequestModelForConstruct model, string address, GetPointAndSegmentDelegate pointAndSegmentRequestDelegate, string isXqbZdata = null, List<ZoneInfoDetailExtForConstruct> zoneInfoListJZPorjectName = null)
        {
            // The outer try turns any parsing exception into a toast, a modal pop and an error
            // log; in that case the delegate is never called.
            try
            {
                // Reassigned for each segment to that segment's cell list.
                var list_local_segment = new List<CellModelInfoForSegment>();  //某个线路
                // Segment cells from every project in the response; later points look up END_ID
                // and LINE_LENGTH cells here.
                var cellModelInfoForSegment_list_all = new List<CellModelInfoForSegment>();    //当时请求点时，对应的所有线路 一个工程下的
                var cellModelInfoForPoint_list_all = new List<CellModelInfoForPoint>();
                var cellModelInfoForProject = new List<CellModelInfoForProject>();
                var cellModelInfoForZone = new List<CellModelInfoForZone>();
                // Project ids whose state or process cells were kept; an id can appear once per
                // kept cell.
                List<string> delectProjectIds = new List<string>();
                // Receives the projectid once for each zone cell, so the same id can appear
                // several times.
                List<string> delectZoneIds = new List<string>();
                // Maps a point id to its non-empty TEMPLATEID value; CreateMaterialDetail reads it
                // to stamp TemplateId.
                Dictionary<string, string> pointToTemplete = new Dictionary<string, string>();
                List<MaterialDetailModel> lstMaterialDetailModels = new List<MaterialDetailModel>();
                // Point ids that own a template; CreateMaterialDetail only builds top-level rows
                // for these.
                List<string> lstPointId = new List<string>();
                // Attachment lists keyed by the response's attachMap keys, with empty lists left
                // out.
                Dictionary<string, List<string>> attachMap = new Dictionary<string, List<string>>();
                var pointInfo_list = new List<PointInfoForConstruct>();      //用于传入校验
                var segment_list = new List<SegmentForConstruct>();  //用于传入校验

                // Maps projectid to surveyid. A projectid repeated in the response makes Add
                // throw, which lands in the outer catch.
                Dictionary<string, string> projects = new Dictionary<string, string>();
                // Returns before the lock is taken and without a callback, just like GetProject.
                if (model == null)
                {
                    return;
                }
                await requestLock.WaitAsync();
                try
                {
                await SendRequestAndGetResponse(address, model);
                // Collects project names, each ended by "\r\n", for the confirmation dialog shown
                // when isXqbZdata is "1".
                string messageByNotDataFlag = string.Empty;
                if (ex == null)
                {
                    string message = string.Empty;
                    var pointAndSegmentData = CheckResponseData(result, out message);
                    if (pointAndSegmentData == null)
                    {         
                        ex = new Exception(message);
                    }
                    else
                    {
                        // Only this status is parsed; every other status is turned into ex and the
                        // lists stay empty.
                        if (pointAndSegmentData["status"].ToString() == "10200")
                        {
                            // Each entry is one project carrying its own object, segments, points,
                            // attachMap and material relations.
                            foreach (var data in pointAndSegmentData["data"])
                            {
                                var surveyId = data["surveyid"].ToObject<string>();
                                projects.Add(data["projectid"].ToObject<string>(), surveyId);
                                // The empty segments array is detected by its text "[]". The
                                // project name is found by survey id, and because of the
                                // null-conditionals a missing list or no match still adds a bare
                                // line break.
                                if(data["segments"].ToString() == "[]")
                                {
                                    messageByNotDataFlag += $"{zoneInfoListJZPorjectName?.FirstOrDefault(c => c.SurveyId == surveyId)?.ProjectName}\r\n";
                                }

                                var segmentDataFlagList = new List<string>();
                                string dataFlagStr = string.Empty;
                                // Project and zone state cells are only parsed when menu privilege
                                // "3" or "4" passes this check.
                                if (UserRightsUtils.IsOnlyCheckByMenuPrivilege(3.ToString()) ||
                                    UserRightsUtils.IsOnlyCheckByMenuPrivilege(4.ToString()))
                                {
                                    #region 施工开工按钮控制
                                    // Filled from the "projectId" item. It is applied after the
                                    // loop, so the item's position in the array does not matter.
                                    string projectId = "";
                                    List<CellModelInfoForProject> lstProject = new List<CellModelInfoForProject>();
                                    CellModelInfoForProject projectInfo;
                                    // Each item is a keyed cell; keys not listed in the switch are
                                    // ignored.
                                    foreach (var project in data["object"])
                                    {
                                        string v = project["key"].ToString();
                                        switch (v)
                                        {
                                            case "projectId":
                                                projectId = project["formValue"].ToString();
                                                break;
                                            case "projectProcess":
                                                projectInfo = project.ToObject<CellModelInfoForProject>();
                                                lstProject.Add(projectInfo);
                                                break;
                                            // Zone cells are tied to the response projectid, given
                                            // a fresh 32-digit hex Guid, and queued for deletion
                                            // by that projectid.
                                            case "zoneProcess":
                                                CellModelInfoForZone zone = project.ToObject<CellModelInfoForZone>(); //线路工程
                                                zone.MainId = data["projectid"].ToString();
                                                delectZoneIds.Add(data["projectid"].ToString());//点段删除
                                                zone.Id = Guid.NewGuid().ToString("N");
                                                cellModelInfoForZone.Add(zone);
                                                break;
                                            case "projectState":
                                                projectInfo = project.ToObject<CellModelInfoForProject>();
                                                projectInfo.Key = "STATE";
                                                lstProject.Add(projectInfo);
                                                break;
                                            // Like zoneProcess, but the cell is rekeyed to
                                            // "STATE".
                                            case "zoneState":
                                                CellModelInfoForZone zoneInfo = project.ToObject<CellModelInfoForZone>(); //线路工程
                                                zoneInfo.MainId = data["projectid"].ToString();
                                                delectZoneIds.Add(data["projectid"].ToString());//点段删除
                                                zoneInfo.Id = Guid.NewGuid().ToString("N");
                                                zoneInfo.Key = "STATE";
                                                cellModelInfoForZone.Add(zoneInfo);
                                                break;
                                        }
                                    }
                                    // Each collected cell gets the projectId and a new Guid id
                                    // before the duplicate check below.
                                    foreach (var v1 in lstProject)
                                    {
                                        v1.MainId = projectId;
                                        v1.Id = Guid.NewGuid().ToString("N");
                                        // Keeps at most one STATE cell and one projectProcess cell
                                        // per projectId across the whole response. For example,
                                        // two projectProcess cells for project P: the first is
                                        // added, and the second is skipped because the count is
                                        // then 1.
                                        if ((cellModelInfoForProject?.Where(x => x.Key == "STATE" && x.MainId == projectId)?.ToList()?.Count() == 0 && v1.Key == "STATE")
                                            || (cellModelInfoForProject?.Where(x => x.Key == "projectProcess" && x.MainId == projectId)?.ToList()?.Count == 0 && v1.Key == "projectProcess"))
                                        {
                                            // Added once per kept cell, so a project can be listed
                                            // twice.
                                            delectProjectIds.Add(projectId);//项目附属删除
                                            cellModelInfoForProject.Add(v1);
                                        }
                                    }
                                    #endregion
                                }
                                // Each segment yields one SegmentForConstruct for validation plus
                                // its cell list.
                                foreach (var segment in data["segments"])
                                {
                                    var seg = new SegmentForConstruct();//用于传入校验
                                    seg.SurveyId = surveyId;
                                    seg.Id = segment["segmentid"]?.ToString();
                                    seg.Type = segment["type"]?.ToString();

                                    // An empty or missing dataFlag leaves seg.DataFlag at its
                                    // default instead of an empty string.
                                    if (!string.IsNullOrEmpty(segment["dataFlag"]?.ToString()))
                                    {
                                        seg.DataFlag = segment["dataFlag"]?.ToString();
                                    }
                                    segment_list.Add(seg);   //用于传入校验

                                    segmentDataFlagList.Add(seg.DataFlag ?? "");

                                    list_local_segment = segment["object"].ToObject<List<CellModelInfoForSegment>>();

                                    cellModelInfoForSegment_list_all.AddRange(list_local_segment);

                                    // With isXqbZdata "1", each segment that has no flag adds its
                                    // project's name again, so a project can be named once per
                                    // such segment.
                                    if (isXqbZdata == "1" && string.IsNullOrWhiteSpace(seg.DataFlag))
                                    {
                                        string projectName = zoneInfoListJZPorjectName.FirstOrDefault(c => c.SurveyId == surveyId)?.ProjectName;
                                        dataFlagStr += $"{projectName}\r\n";
                                    }

                                    foreach (var part_cellModelInfoForSegment in list_local_segment)
                                    {
                                        // Setting MainId to the segment id links each cell to its
                                        // segment; the DISTANCE lookup below relies on this link
                                        // for END_ID and LINE_LENGTH.
                                        part_cellModelInfoForSegment.MainId = seg.Id;
                                        cellModelInfoForSegment_list_all.Add(part_cellModelInfoForSegment);
                                    }
                                }
                                // Names gathered for missing flags are dropped when the project
                                // has more than one segment and at least one lacks a flag. For
                                // example, flags ["A",""] or ["",""] clear them, while a single
                                // [""] keeps the name.
                                if (segmentDataFlagList.Where(c => c.Equals("")).ToList().Count > 0 && segmentDataFlagList.Count() > 1)
                                {
                                    dataFlagStr = string.Empty;
                                }
                                messageByNotDataFlag += dataFlagStr;
                                #region 脱壳触发千米标计算
                                // Holds the LINE_LENGTH cells of all segments parsed so far,
                                // including segments from earlier projects in this response.
                                var lengthFlags = cellModelInfoForSegment_list_all.FindAll(x => x.Key == "LINE_LENGTH");

                                #endregion
                                // Each point becomes a PointInfoForConstruct for validation, and
                                // its cells go into cellModelInfoForPoint_list_all.
                                foreach (var point in data["points"])
                                {
                                    var pointInfo = new PointInfoForConstruct();
                                    pointInfo.SurveyId = surveyId;
                                    var latitude = string.IsNullOrEmpty(point["latitude"].ToString()) ? "0" : point["latitude"].ToString();
                                    pointInfo.Latitude = Convert.ToDouble(latitude);
                                    var longitude = string.IsNullOrEmpty(point["longitude"].ToString()) ? "0" : point["longitude"].ToString();
                                    pointInfo.Longitude = Convert.ToDouble(longitude);
                                    pointInfo.Type = point["type"]?.ToString();
                                    pointInfo.Id = point["pointid"]?.ToString();
                                    // An empty code becomes 0; otherwise Convert.ToInt32 must
                                    // parse it.
                                    if (string.IsNullOrEmpty(point["code"]?.ToString()))
                                    {
                                        pointInfo.Code = 0;
                                    }
                                    else
                                    {
                                        pointInfo.Code = Convert.ToInt32(point["code"]?.ToString());
                                    }
                                    pointInfo.Parent = point["parent"]?.ToString();

                                    if (!string.IsNullOrEmpty(point["dataFlag"]?.ToString()))
                                    {
                                        pointInfo.DataFlag = point["dataFlag"]?.ToString();
                                    }
                                    pointInfo_list.Add(pointInfo);    //用于传入校验

                                    // Every cell of the point is stamped with the point id before
                                    // it is inspected.
                                    foreach (var part_cellModelInfoForPoint in point["object"].ToObject<List<CellModelInfoForPoint>>())
                                    {
                                        part_cellModelInfoForPoint.MainId = pointInfo.Id;
                                        // A non-empty TEMPLATEID registers the point for material
                                        // building. A second such cell for the same point makes
                                        // Add throw.
                                        if (part_cellModelInfoForPoint.Key == "TEMPLATEID"
                                            && !string.IsNullOrEmpty(part_cellModelInfoForPoint.FormValue))
                                        {
                                            lstPointId.Add(part_cellModelInfoForPoint.MainId);
                                            pointToTemplete.Add(part_cellModelInfoForPoint.MainId, part_cellModelInfoForPoint.FormValue);
                                        }

                                        //埋设段长计算
                                        if (part_cellModelInfoForPoint.Key == "DISTANCE")
                                        {
                                            // DISTANCE is cleared first and then takes the
                                            // LINE_LENGTH of the segment whose END_ID is this
                                            // point. If that segment has no LINE_LENGTH cell,
                                            // DISTANCE stays empty.
                                            part_cellModelInfoForPoint.FormValue = string.Empty;
                                            // Find takes the first END_ID match. For example, if
                                            // segment S has END_ID = P and LINE_LENGTH "120", then
                                            // point P's DISTANCE becomes "120".
                                            var end = cellModelInfoForSegment_list_all.Find(x => x.Key == "END_ID" && x.FormValue == pointInfo.Id);
                                            if (end != null)
                                            {
                                                var segmentId = end.MainId;
                                                var length = lengthFlags.Find(x => x.MainId == segmentId);
                                                part_cellModelInfoForPoint.FormValue = length?.FormValue ?? string.Empty;
                                            }
                                        }
                                        cellModelInfoForPoint_list_all.Add(part_cellModelInfoForPoint);
                                    }
                                }

                                // attachMap must be a JSON object. Keys repeated across projects
                                // make Add throw.
                                var dic = data["attachMap"] as JObject;
                                foreach(var m in dic)
                                {
                                    var v = m.Value.ToObject<List<string>>();
                                    // Keys whose list is empty are left out of the map.
                                    if (v.Count > 0)
                                    {
                                        attachMap.Add(m.Key, v);
                                    }
                                }
                                //解析材料数据
                                CreateMaterialDetail(data, lstPointId, pointToTemplete, lstMaterialDetailModels);
                            }
                        }
                        else
                        {
                            // Same status handling as GetProject: "10503" gets a fixed text, and
                            // anything else uses the server message.
                            if (pointAndSegmentData["status"].ToString() == "10503")
                            {
                                ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                            }
                            else
                            {
                                ex = new Exception(pointAndSegmentData["message"].ToString());
                            }
                        }
                    }
                    // With isXqbZdata "1", the user confirms before continuing. This also runs
                    // when a status error has set ex inside this block.
                    if(isXqbZdata == "1")
                    {
                        bool isShowHint = false;
                        // With no segment cells at all, one generic prompt is shown. Cancelling
                        // pops the modal and returns without calling the delegate; the finally
                        // still releases the lock.
                        if(cellModelInfoForSegment_list_all.Count <= 0)
                        {
                            isShowHint = true;
                            bool dealResult = await Application.Current.MainPage.DisplayAlert("提示", "没有获取到需求编制线路数据，是否继续获取工程进入交桩复测阶段？？", "确定", "取消");
                            if (!dealResult)
                            {
                                CrossModalViewFactory.Current.PopCustomModal();
                                return;
                            }
                        }

                        // The per-project prompt only appears when the generic prompt above was
                        // not shown, so the user is asked at most once.
                        if (isShowHint == false)
                        {
                            if (!string.IsNullOrWhiteSpace(messageByNotDataFlag))
                            {
                                bool b = await Application.Current.MainPage.DisplayAlert("提示", $"{messageByNotDataFlag}没有获取到需求编制线路数据，是否继续获取工程进入交桩复测阶段？？", "确定", "取消");
                                if (!b)
                                {
                                    CrossModalViewFactory.Current.PopCustomModal();
                                    return;
                                }
                            }
                        }
                    }
                }
                // Called on success and on handled failure alike; when ex is set the lists are
                // empty. It still runs while the lock is held.
                pointAndSegmentRequestDelegate(pointInfo_list, cellModelInfoForPoint_list_all, segment_list, cellModelInfoForSegment_list_all, lstMaterialDetailModels, attachMap, cellModelInfoForProject, cellModelInfoForZone, delectProjectIds, delectZoneIds, projects, ex);
                }
                finally
                {
                    // Released here before control can reach the outer catch, so an error path
                    // never leaves the lock taken.
                    requestLock.Release();
                }
            }
            catch(Exception ep)
            {
                // The toast, modal pop and log replace the callback for any exception thrown in
                // the block above.
                AppNatureProxy.GetInstance().ToastShow("服务端数据异常", false);
                CrossModalViewFactory.Current.PopCustomModal();
                string message = $"method:GetPointAndSegment, details:ex:{ep.Message}";
                Logger.Logger_Error(new Exception(message, ep));
            }
        }

        /// <summary>
        /// 创建材料信息
        /// </summary>
        /// <param name="v"></param>
        /// <param name="lstPointId"></param>
        /// <param name="pointToTemplete"></param>
        private void CreateMaterialDetail(JToken v, List<string> lstPointId, Dictionary<string, string> pointToTemplete, List<MaterialDetailModel> lstMaterialDetailModels)
        {
            //创建材料数据
            List<ZjRelaInfo> zjRelaInfos = v["zjRelas"]?.ToObject<List<ZjRelaInfo>>();
            // Builds material rows from this project's zjRelas and materialRelas. ZJ rows hang off
            // template points, WL rows hang under a ZJ row, and any unclaimed material becomes an
            // LJ row.
            List<MaterialRelaInfo> materialRelaInfos = v["materialRelas"]?.ToObject<List<MaterialRelaInfo>>();

            MaterialDetailModel materialDetailModel;
            // The loop visits every ZJ relation, but only those whose MainId is a template point
            // start a tree; nested ones are reached through their parent.
            foreach (var zjRelaInfo in zjRelaInfos)
            {
                // lstPointId holds template points from this and earlier projects in the response.
                if (lstPointId.Contains(zjRelaInfo.MainId))
                {
                    materialDetailModel = new MaterialDetailModel();
                    materialDetailModel.Id = zjRelaInfo.Id;
                    materialDetailModel.RodId = zjRelaInfo.MainId;
                    // Same lookup for every row in the tree: the template of the point at the
                    // tree's root, or "" if none is recorded.
                    materialDetailModel.TemplateId = pointToTemplete.ContainsKey(zjRelaInfo.MainId)
                        ? pointToTemplete[zjRelaInfo.MainId] : "";
                    materialDetailModel.MaterialId = zjRelaInfo.ZjlibId;
                    materialDetailModel.Quantity = StringUtils.parseDecimal(zjRelaInfo.Num);
                    // Top-level ZJ rows have no parent; their RodId is the point itself.
                    materialDetailModel.ParentId = null;
                    materialDetailModel.Supplier = zjRelaInfo.Supplier;
                    materialDetailModel.StateValue = zjRelaInfo.StateValue;
                    materialDetailModel.Part = zjRelaInfo.PartsType;
                    materialDetailModel.MaterialType = MaterialType.ZJ;
                    lstMaterialDetailModels.Add(materialDetailModel);

                    // Child ZJ relations point at this row's Id. For example, with point P, item A
                    // (MainId P), item B (MainId A) and material M (MainId B): A gets Rod P with
                    // no parent, B gets Rod P with parent A, and M becomes a WL row with Rod P and
                    // parent B.
                    foreach (var childInfo in zjRelaInfos.Where(t => t.MainId.Equals(zjRelaInfo.Id)))
                    {
                        materialDetailModel = new MaterialDetailModel();
                        materialDetailModel.Id = childInfo.Id;
                        materialDetailModel.RodId = zjRelaInfo.MainId;
                        materialDetailModel.TemplateId = pointToTemplete.ContainsKey(zjRelaInfo.MainId)
                            ? pointToTemplete[zjRelaInfo.MainId] : "";
                        materialDetailModel.MaterialId = childInfo.ZjlibId;
                        materialDetailModel.Quantity = StringUtils.parseDecimal(childInfo.Num);
                        materialDetailModel.ParentId = childInfo.MainId;
                        materialDetailModel.Supplier = childInfo.Supplier;
                        materialDetailModel.StateValue = childInfo.StateValue;
                        materialDetailModel.Part = childInfo.PartsType;
                        materialDetailModel.MaterialType = MaterialType.ZJ;
                        lstMaterialDetailModels.Add(materialDetailModel);

                        // Materials whose MainId is the child ZJ id become WL rows under that
                        // child.
                        var childMaterials = materialRelaInfos.Where(t => t.MainId.Equals(childInfo.Id));
                        foreach (var childMaterial in childMaterials)
                        {
                            materialDetailModel = new MaterialDetailModel();
                            materialDetailModel.Id = childMaterial.Id;
                            materialDetailModel.RodId = zjRelaInfo.MainId;
                            materialDetailModel.TemplateId = pointToTemplete.ContainsKey(zjRelaInfo.MainId)
                                ? pointToTemplete[zjRelaInfo.MainId] : "";
                            materialDetailModel.MaterialId = childMaterial.Materialid;
                            materialDetailModel.Quantity = StringUtils.parseDecimal(childMaterial.Num);
                            materialDetailModel.ParentId = childInfo.Id;
                            materialDetailModel.Supplier = childMaterial.Supplier;
                            materialDetailModel.StateValue = childMaterial.StateValue;
                            materialDetailModel.Part = childMaterial.PartsType;
                            materialDetailModel.MaterialType = MaterialType.WL;
                            materialDetailModel.SchemeId = childMaterial.SchemeId;
                            lstMaterialDetailModels.Add(materialDetailModel);
                        }
                        // Consumed materials are removed so the LJ pass at the end does not emit
                        // them a second time.
                        materialRelaInfos.RemoveAll(t => childMaterials.Select(p => p.Id).Contains(t.Id));
                    }
                    // Materials attached directly to the top-level ZJ row become WL rows with that
                    // row as parent.
                    var Materials = materialRelaInfos.Where(t => t.MainId.Equals(zjRelaInfo.Id));
                    foreach (var material in Materials)
                    {
                        materialDetailModel = new MaterialDetailModel();
                        materialDetailModel.Id = material.Id;
                        materialDetailModel.RodId = zjRelaInfo.MainId;
                        materialDetailModel.TemplateId = pointToTemplete.ContainsKey(zjRelaInfo.MainId)
                            ? pointToTemplete[zjRelaInfo.MainId] : "";
                        materialDetailModel.MaterialId = material.Materialid;
                        materialDetailModel.Quantity = StringUtils.parseDecimal(material.Num);
                        materialDetailModel.ParentId = zjRelaInfo.Id;
                        materialDetailModel.Supplier = material.Supplier;
                        materialDetailModel.StateValue = material.StateValue;
                        materialDetailModel.Part = material.PartsType;
                        materialDetailModel.MaterialType = MaterialType.WL;
                        materialDetailModel.SchemeId = material.SchemeId;
                        lstMaterialDetailModels.Add(materialDetailModel);
                    }
                    materialRelaInfos.RemoveAll(t => Materials.Select(p => p.Id).Contains(t.Id));
                }
            }
            // Materials left over are the ones not claimed by any processed ZJ row, including
            // those under ZJ relations that were skipped. Each becomes an LJ row whose RodId is
            // its own MainId.
            foreach (var material in materialRelaInfos)
            {
                materialDetailModel = new MaterialDetailModel();
                materialDetailModel.Id = material.Id;
                materialDetailModel.RodId = material.MainId;
                materialDetailModel.TemplateId = pointToTemplete.ContainsKey(material.MainId)
                    ? pointToTemplete[material.MainId] : "";
                materialDetailModel.MaterialId = material.Materialid;
                materialDetailModel.Quantity = StringUtils.parseDecimal(material.Num);
                materialDetailModel.ParentId = null;
                materialDetailModel.Supplier = material.Supplier;
                materialDetailModel.StateValue = material.StateValue;
                materialDetailModel.Part = material.PartsType;
                materialDetailModel.MaterialType = MaterialType.LJ;
                materialDetailModel.SchemeId = material.SchemeId;
                lstMaterialDetailModels.Add(materialDetailModel);
            }
        }

        /// <summary>
        /// 获取包施工标础数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="packProjectListDelegate"></param>
        public async void GetPackProjectList(PackProjectRequestModel model, GetPackProjectListDelegate packProjectListDelegate)
        {
            // Posts to the fixed PACK_PROJECT_LIST endpoint, and the delegate receives a list of
            // PackProjectListPageModel.
            if (model == null)
            {
                return;
            }
            // Serialised with every other request on this singleton, for the same shared-state
            // reason as in GetProject.
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.PACK_PROJECT_LIST, model);
            JObject projectData = null;
            // Created before the check so the delegate always receives a collection, which is
            // empty on any failure.
            ObservableCollection<PackProjectListPageModel> lstPackProjectListPageModel = new ObservableCollection<PackProjectListPageModel>();
            if (ex == null)
            {
                string message = string.Empty;
                projectData = CheckResponseData(result, out message);
                
                if (projectData == null)
                {
                    ex = new Exception(message);
                }
                else if (projectData["status"].ToString() == "10200")
                {
                    // Logs the whole response body before mapping it.
                    Logger.Logger_Info("GetPackProjectList: " + projectData.ToString());
                    foreach (var item in projectData["data"])
                    {
                        // Each data item maps one-to-one onto a page model, field by field from
                        // the lowercase JSON keys.
                        lstPackProjectListPageModel.Add(new PackProjectListPageModel
                        {
                            Dtgcgs = item["dtgcgs"].ToObject<string>(),
                            ItemId = item["itemId"].ToObject<string>(),
                            Pcmc = item["pcmc"].ToObject<string>(),
                            Pcnd = item["pcnd"].ToObject<string>(),
                            Ssdsmc = item["ssdsmc"].ToObject<string>(),
                            Ssdwid = item["ssdwid"].ToObject<string>(),
                            Ssdwmc = item["ssdwmc"].ToObject<string>(),
                            Wbsm = item["wbsm"].ToObject<string>(),
                            Xmdm = item["xmdm"].ToObject<string>(),
                            Xmmc = item["xmmc"].ToObject<string>(),
                            Xmmx = item["xmmx"].ToObject<string>(),
                            Xmzt = item["xmzt"].ToObject<string>(),
                            Ztz = item["ztz"].ToObject<string>(),
                        });
                    }
                }
                else
                {
                    if (projectData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(projectData["message"].ToString());
                    }
                }
            }
            // Invoked on both success and failure, with ex telling them apart.
            packProjectListDelegate(lstPackProjectListPageModel, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 获取单体施工标础数据
        /// </summary>
        /// <param name="model"></param>
        /// <param name="packProjectListDelegate"></param>
        public async void GetSingleProjectList(SingleProjectRequestModel model, GetPackProjectListDelegate packProjectListDelegate)
        {
            // Same flow as GetPackProjectList against SINGLE_PROJECT_LIST, reusing its delegate
            // type.
            if (model == null)
            {
                return;
            }

            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.SINGLE_PROJECT_LIST, model);
            JObject projectData = null;
            ObservableCollection<PackProjectListPageModel> lstPackProjectListPageModel = new ObservableCollection<PackProjectListPageModel>();
            if (ex == null)
            {
                string message = string.Empty;
                projectData = CheckResponseData(result, out message);

                if (projectData == null)
                {
                    ex = new Exception(message);
                }
                else if (projectData["status"].ToString() == "10200")
                {
                    Logger.Logger_Info("GetSingleProjectList: " + projectData.ToString());
                    foreach (var item in projectData["data"])
                    {
                        // Only four fields are filled, and the JSON "projectId" goes into ItemId;
                        // the remaining fields keep their defaults.
                        lstPackProjectListPageModel.Add(new PackProjectListPageModel
                        {
                            ItemId = item["projectId"].ToObject<string>(),
                            Xmdm = item["xmdm"].ToObject<string>(),
                            Xmmc = item["xmmc"].ToObject<string>(),
                            Xmzt = item["xmzt"].ToObject<string>(),
                        });
                    }
                }
                else
                {
                    if (projectData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(projectData["message"].ToString());
                    }
                }
            }
            // The delegate runs before the lock is released in the finally below.
            packProjectListDelegate(lstPackProjectListPageModel, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }

        /// <summary>
        /// 获取pms业务明细数据(竣工文件相关)
        /// </summary>
        /// <param name="model"></param>
        /// <param name="delegateHandle"></param>
        public async void GetPMSProjectDetailList(GetPMSProjectDetailListRequestModel model, PhotoUploadDelegate delegateHandle)
        {
            // Builds, per file type, the list of completion-file categories with their
            // attachments, then passes the dictionary to the delegate.
            if (model == null)
            {
                return;
            }
            await requestLock.WaitAsync();
            try
            {
            await SendRequestAndGetResponse(HttpConstantForConstruct.GETPMS_PROJECT_DETAILLIST, model);
            //竣工材料
            Dictionary<string, List<PhotoUploadDetail>> dicUploadInfo = new Dictionary<string, List<PhotoUploadDetail>>();
            // On a transport error the delegate gets an empty dictionary together with ex.
            if (ex == null)
            {
                string message = string.Empty;
                var carpData = CheckResponseData(result, out message);

                if (carpData == null)
                {
                    ex = new Exception(message);
                }
                else if (carpData["status"].ToString() == "10200")
                {
                    Logger.Logger_Info("GetPMSProjectDetailList: " + carpData.ToString());
                    string type = "";
                    List<PhotoUploadDetail> lsPhotoUploadDetail = null;
                    // Computed once; every attachment key below is prefixed with this path.
                    string filePath = DeviceEnvironmentProxy.GetInstance().GetAttachmentPath("0");
                    // Each item contributes one dictionary entry keyed by its type. A repeated
                    // type makes Add throw.
                    foreach (var item in carpData["data"])
                    {
                        type = item["type"]?.ToString();
                        lsPhotoUploadDetail = new List<PhotoUploadDetail>();
                        // Re-parsing the text form accepts "list" either as an array or as a
                        // string holding array JSON.
                        foreach (var detail in JToken.Parse(item["list"].ToString()))
                        {
                            // WJJH is parsed the same way, as JSON text listing the attachment
                            // files.
                            var WJJH = detail["WJJH"].ToString();
                            var uHashDictionary = new Dictionary<string, string>();
                            foreach (var item2 in JToken.Parse(WJJH))
                            {
                                string name = item2["fileName"].ToString();
                                string fileId = item2["fileId"].ToString();
                                // The key is the local path and the value is the server file id.
                                // For example, path "/att" and name "a.jpg" give "/att/a.jpg". A
                                // repeated file name within one detail makes Add throw.
                                uHashDictionary.Add(filePath + "/" + name, fileId);
                            }
                            lsPhotoUploadDetail.Add(new PhotoUploadDetail
                            {
                                name = detail["FJLXMC"].ToString(),
                                filetypeId = detail["FILETYPE_ID"].ToString(),
                                imagePaths = uHashDictionary
                            });
                        }
                        dicUploadInfo.Add(type, lsPhotoUploadDetail);
                    }
                }
                else
                {
                    if (carpData["status"].ToString() == "10503")
                    {
                        ex = new Exception("当前服务升级维护中，请稍后进行操作！");
                    }
                    else
                    {
                        ex = new Exception(carpData["message"].ToString());
                    }
                }
            }
            // The dictionary is keyed by type; each value lists categories with name, file type id
            // and their path-to-fileId map.
            delegateHandle(dicUploadInfo, ex);
            }
            finally
            {
                requestLock.Release();
            }
        }
    }
}
