/*
 * Business layer for survey points: it keeps each point's core row (id, survey, coordinates,
 * parent, type, sequence code, reform flag) and its key/value attribute cells in step, reading and
 * writing both through PointInfoDao and CellModelInfoForPointDao. Most writers build the PointInfo
 * rows first, then derive cells from template cells: they give every cell a new Id, point its
 * MainId at the owning point, and rewrite keys such as ID, CODE, PARENT, DISTANCE and the
 * pile-code keys. Pile codes are made unique against the survey's existing codes by
 * GenNewPileCode, and each generated code is added to the running list before the next point, so a
 * batch never repeats a code. Coordinate cells (original and, for surveys whose COORD_TYPE says
 * so, BD09) are added by InitCoordinateCellForPoint. Type-specific work (survey info, list
 * entries) is handed to the per-type BLL picked by GetPileBllByPointType.
 */
#region

using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Log;
using Com.Caltadex.App.Models;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Coordinate = Xamarin.Forms.CaltadexMap.Coordinate;


#endregion

namespace Com.Caltadex.App.BLL
{
    public class PointBLL : IPointBLL
    {
        /// <summary>
        /// Shared instance, created when the type is first used; nothing in this class reassigns
        /// it.
        /// </summary>
        private static PointBLL Instance = new PointBLL();

        /// <summary>
        /// Returns the shared instance. Instance is set by its initializer and never cleared here,
        /// so the fallback that builds a new, unshared object does not run for code in this class.
        /// </summary>
        public static PointBLL GetInstance()
        {
            if (Instance != null)
            {
                return Instance;
            }
            return new PointBLL();
        }

        public PointInfo FindPointInfo(string pointId)
        {
            return PointInfoDao.Instance().Get(pointId);
        }

        public PointInfo GetMaxCodePoint(string SurveyID, int reformFlag)
        {
            return PointInfoDao.Instance().GetMaxCodePoint(SurveyID, reformFlag);
        }

        public List<PointInfo> GetPointInfoBySurveyId(string surveyId)
        {
            return PointInfoDao.Instance().GetEntityBySurveyId(surveyId);
        }

        /// <summary>
        /// 根据坐标Id查找属性列表
        /// </summary>
        /// <param name="MainId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelByMainId(string MainId)
        {
            // Attribute cells are linked to their point through the MainId column, so this returns
            // every cell of one point.
            return CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", MainId); ;
        }
        /// <summary>
        /// 修改杆塔或本体时的保存
        /// </summary>
        /// <param name="point"></param>
        public void SavePointEntity(PointInfo pinfo)
        {
            PointInfoDao.Instance().Update(pinfo);
        }
        public List<PointInfo> GetRelationTransformListByPointId(List<string> pointIds)
        {
            return PointInfoDao.Instance().GetRelationTransformListByPointId(pointIds);
        }

        /// <summary>
        /// 批量删除杆塔坐标
        /// </summary>
        /// <param name="pointIds"></param>
        public void DeletePointInfoByIds(List<string> pointIds)
        {
            // A null or empty id list returns before any update is issued.
            if (pointIds == null || pointIds.Count == 0) return;
            // Soft delete: the rows stay and only RecordState is set to Delete. Attachments of the
            // same points are marked the same way afterwards, so both tables agree.
            PointInfoDao.Instance().UpdateAllByColumnValue("RecordState", (int)RecordStateEnum.Delete, "Id",
                pointIds);
            AttachmentBLL.GetInstance().UpdateRecordStateByPointIds(pointIds, RecordStateEnum.Delete);
        }
        /// <summary>
        /// Rebuilds PointInfo rows from "ID" cells and the matching entries of pointinfo_list, then
        /// stores the rows and all cells. pointList is the caller's own list: the
        /// original-coordinate cells are appended to it, and every cell in it gets a new Id.
        /// </summary>
        public void InsertPointInfo(List<CellModelInfoForPoint> pointList, List<PointInfo> pointinfo_list)
        {
            var percellmodel = pointList;
            var pointinfolistmodel = pointinfo_list;
            List<PointInfo> os = new List<PointInfo>();
            // Cells are picked by their Key being "ID"; the FormValue of each such cell is the id
            // of the point it describes.
            var dynamicModelListByProperty = DynamicModelUtils.GetDynamicModelListByProperty(percellmodel, "ID", "Key");
            foreach (var cellModelInfoForPoint in dynamicModelListByProperty)
            {
                PointInfo info = new PointInfo();
                info.Id = cellModelInfoForPoint.FormValue;
                // The full point data comes from the entry in pointinfo_list whose Id equals that
                // cell value; the new PointInfo copies its fields field by field.
                PointInfo curinfo = DynamicModelUtils.GetDynamicModelByProperty(pointinfolistmodel, info.Id, "Id");
                info.SurveyId = curinfo.SurveyId;
                info.Latitude = curinfo.Latitude;
                info.Longitude = curinfo.Longitude;
                info.Parent = curinfo.Parent;
                info.Type = curinfo.Type;
                info.Code = curinfo.Code;
                info.ReformFlag = curinfo.ReformFlag;
                os.Add(info);
                // Transformer and feature points get no LATITUDE_ORIGINAL / LONGITUDE_ORIGINAL
                // cells, the same types InitCoordinateCellForPoint skips. Values are the
                // coordinates turned to text.
                if (curinfo.Type!="transformer"&&curinfo.Type!="feature")
                {
                    CellModelInfoForPoint Lat = new CellModelInfoForPoint()
                    {
                        Key = "LATITUDE_ORIGINAL",
                        FormValue = curinfo.Latitude+"",
                        FormLabel = "原始纬度",
                        MainId = curinfo.Id
                    };
                    CellModelInfoForPoint Lnt = new CellModelInfoForPoint()
                    {
                        Key = "LONGITUDE_ORIGINAL",
                        FormValue = curinfo.Longitude+"",
                        FormLabel = "原始经度",
                        MainId = curinfo.Id
                    };
                    pointList.Add(Lat);
                    pointList.Add(Lnt);
                }
            }
            // Point rows are inserted before the cells that refer to them.
            PointInfoDao.Instance().InsertAll(os);
            List<CellModelInfoForPoint> cs = new List<CellModelInfoForPoint>();
            foreach (var item in pointList)
            {
                // Every cell, template and appended alike, gets a new 32-character hex Id (the "N"
                // format has no dashes).
                item.Id = Guid.NewGuid().ToString("N");
                // HAS_TRANSFORMER is stored as "1"/"0": "true" or "TRUE" becomes "1", "False"
                // becomes "0"; empty values and any other text stay as they are.
                if (item.Key.ToUpper() == "HAS_TRANSFORMER" && !string.IsNullOrEmpty(item.FormValue))
                {
                    if (item.FormValue.ToUpper().Equals("FALSE"))
                        item.FormValue = "0";
                    if (item.FormValue.ToUpper().Equals("TRUE"))
                        item.FormValue = "1";
                }
                cs.Add(item);
            }
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).InsertAll(cs);
        }
        /// <summary>
        /// 保存经纬度坐标表
        /// </summary>
        /// <param name="point">杆塔坐标基本信息</param>
        /// <param name="isUpdateOrginal"></param>
        public void SaveCellModelForPointCoordinate(PointInfo point, bool isUpdateOrginal = true)
        {

            var surveyCoordFiled = CellModelInfoForZoneDao.Instance(DbEnum.Mobile).GetByColumnValue("MainId", point.SurveyId);
            var surveyCoordType = DynamicModelUtils.GetFieldValueByProperty(surveyCoordFiled, "COORD_TYPE", "Key", "FormValue");
            var cellPointModels = InitCoordinateCellForPoint(point, surveyCoordType, isUpdateOrginal);
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).SaveCellModelForPointCoordinate(point?.Id, cellPointModels, isUpdateOrginal);
        }
        /// <summary>
        /// 批量修改勘察标记时，获取满足的点集合
        /// </summary>
        /// <param name="survryId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<PointInfo> GetNeedResetPointList(string survryId, int reformFlag)
        {
            return PointInfoDao.Instance().GetResetPointList(survryId, reformFlag);
        }
        /// <summary>
        /// 勘察状态批量更新：当取消标记时、删除前的批量修改已标点位的纠偏坐标 
        /// （1：传入标识已纠偏的杆塔编号集合后、批量修改、2：查询编辑编号对应的杆塔编号最大值集合对象）
        /// </summary>
        /// <param name="pointIdList"></param>
        /// <returns></returns>
        public List<PointInfo> ResetCoordinateAndGetPoint(List<string> pointIdList)
        {
            // Delegates to the DAO, which both resets corrected coordinates for the given ids and
            // returns a point list.
            return PointInfoDao.Instance().ResetCorrectedPointCoordinate(pointIdList);
        }
        /// <summary>
        /// Inserts point rows first, then their cells, both in the mobile database.
        /// </summary>
        public void InsertAllPointInfo(List<PointInfo> pointInfoList, List<CellModelInfoForPoint> cellForPointList)
        {
            PointInfoDao.Instance().InsertAll(pointInfoList);
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).InsertAll(cellForPointList);
        }

        /// <summary>
        /// 获取连线杆塔信息
        /// </summary>
        /// <param name="pins"></param>
        /// <returns></returns>
        public PointInfo GetPointInfoForDistanceLine(IList<Pin> pins)
        {
            // Keeps only pins whose Info is a numbered point (Code not 0) and whose type is not
            // feature, transformer, corner, house or crossarm.
            var lastPinInfo = pins.Select(p => p.Info).Where(x => x != null && x.Code != 0 && x.Type != PointTypeConsts.Feature
                 && x.Type != PointTypeConsts.Transformer && x.Type != PointTypeConsts.Corner && x.Type != PointTypeConsts.House
                 && x.Type != PointTypeConsts.Crossarm);
            // Of those, the one with the highest Code is returned, e.g. codes 3, 9 and 5 give the
            // point with code 9. With none left the result is null.
            if (lastPinInfo != null && lastPinInfo.Count() > 0)
            {
                return (PointInfo)lastPinInfo.OrderByDescending(x => x.Code).First();
            }
            return null;
        }

        /// <summary>
        /// 生成添加杆塔属性列表
        /// </summary>
        /// <param name="addPoint">添加的杆塔</param>
        /// <param name="distance">与前一杆塔的距离</param>
        /// <param name="exsitPileCodeList">已经存在的编号列表</param>
        /// <param name="copyCellList">最新的属性列表</param>
        /// <param name="surveyCoordType">所选坐标类型 是否包含百度坐标</param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> InitCellModelInfoForNextPoint(PointInfo addPoint, double distance,
            List<string> exsitPileCodeList, List<CellModelInfoForPoint> copyCellList, string surveyCoordType)
        {
            List<CellModelInfoForPoint> cellList = new List<CellModelInfoForPoint>();
            // The base code is read from the template before any cell in it is changed, so all
            // code keys of this point are derived from the previous code.
            var pointCode = PointTypeConsts.GetPointCode(copyCellList);
            foreach (CellModelInfoForPoint copyCell in copyCellList)
            {
                if (copyCell.Key == "ID")
                {
                    copyCell.FormValue = addPoint.Id;
                }
                if (copyCell.Key == "PARENT")
                {
                    copyCell.FormValue = addPoint.Parent;
                }
                if (copyCell.Key == "ROD_CODE" || copyCell.Key == "CABLE_CODE" || copyCell.Key == "ELECTRIC_CODE" || copyCell.Key == "SUBSTATION_NAME")
                {
                    // Each code or name key gets a value not in exsitPileCodeList. This method
                    // does not add it there; callers that make several points must add it
                    // themselves.
                    copyCell.FormValue = GenNewPileCode(pointCode, exsitPileCodeList);
                }
                if (copyCell.Key == "CODE")
                {
                    copyCell.FormValue = addPoint.Code.ToString();
                }
                if (copyCell.Key == "DISTANCE")
                {
                    // Distance is kept to two decimals as text, e.g. 12.3456 becomes "12.35".
                    copyCell.FormValue = Math.Round(distance, 2)+"";
                }
                if (copyCell.Key == "SUREY_TIME")
                {
                    // Survey time is the local time now, in 24-hour "yyyy-MM-dd HH:mm:ss" form.
                    copyCell.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }

                // The stored cell is a new object with its own Id and MainId set to the new point;
                // only Key, FormValue and FormLabel come from the template.
                CellModelInfoForPoint cellForPoint = new CellModelInfoForPoint()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Key = copyCell.Key,
                    FormValue = copyCell.FormValue,
                    FormLabel = copyCell.FormLabel,
                    MainId = addPoint.Id
                };
                cellList.Add(cellForPoint);
            }
            // Coordinate cells are added after the copied cells, so the list holds each template
            // key once plus up to four coordinate keys.
            var coordinateCells = InitCoordinateCellForPoint(addPoint, surveyCoordType);
            cellList.AddRange(coordinateCells);

            return cellList;
        }

        /// <summary>
        /// Makes the coordinate cells for one point. When surveyCoordType is the text of the
        /// WithBaiDu enum number, the coordinates are converted to BD09 through the platform
        /// ICalculateUtils service and stored as LONGITUDE_BD09 / LATITUDE_BD09. Original
        /// coordinates follow when isUpdateOrginal is true and the point is not a transformer or
        /// feature. With neither case the list is empty.
        /// </summary>
        private List<CellModelInfoForPoint> InitCoordinateCellForPoint(PointInfo addPoint, string surveyCoordType, bool isUpdateOrginal = true)
        {
            List<CellModelInfoForPoint> cellList = new List<CellModelInfoForPoint>();
            CellModelInfoForPoint cellForPoint = new CellModelInfoForPoint();
            if (surveyCoordType != null)
            {
                // The survey stores its coordinate type as the enum's integer in text form, so the
                // comparison is on that string.
                if (surveyCoordType == ((int)SurveyCoordEnum.WithBaiDu).ToString())
                {
                    var addCoord = DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(
                             new Coordinate(addPoint.Latitude, addPoint.Longitude),
                             MapCoordType.Bd09.ToString());
                    cellForPoint = new CellModelInfoForPoint("LONGITUDE_BD09", "百度经度", addCoord.Longitude.ToString(), addPoint.Id);
                    cellList.Add(cellForPoint);
                    cellForPoint = new CellModelInfoForPoint("LATITUDE_BD09", "百度纬度", addCoord.Latitude.ToString(), addPoint.Id);
                    cellList.Add(cellForPoint);

                }

            }

            // Transformer and feature points never get original-coordinate cells, whether from
            // here or from InsertPointInfo.
            if (isUpdateOrginal && addPoint.Type != PointTypeConsts.Transformer && addPoint.Type != PointTypeConsts.Feature)
            {
                cellForPoint = new CellModelInfoForPoint("LONGITUDE_ORIGINAL", "原始经度", addPoint.Longitude.ToString(), addPoint.Id);
                cellList.Add(cellForPoint);
                cellForPoint = new CellModelInfoForPoint("LATITUDE_ORIGINAL", "原始纬度", addPoint.Latitude.ToString(), addPoint.Id);
                cellList.Add(cellForPoint);
            }

            return cellList;

        }
        /// <summary>
        /// 根据区域Id获取当前所有的杆塔编号
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="reformFlag"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId, int reformFlag)
        {
            return
                CellModelInfoForPointDao.Instance(DbEnum.Mobile)
                    .GetAllPileCodeAndNameListBySurveyId(surveyId, reformFlag);
        }
        /// <summary>
        /// 生成新的编号
        /// </summary>
        /// <param name="baseCode"></param>
        /// <param name="exsitPileCodeList">已经存在的编号列表</param>
        /// <returns></returns>
        public string GenNewPileCode(string baseCode, List<string> exsitPileCodeList)
        {
            if (exsitPileCodeList.Exists(x => x == baseCode))
            {
                var format = GetPileCodeFormat(baseCode);
                // The prefix/suffix pair is read back from the "prefix$$...|||suffix$$..." text
                // built by GetPileCodeFormat.
                string objSuffix = StringUtils.GetValueFromNotes(format, "suffix", "|||", "$$");
                if (!string.IsNullOrEmpty(objSuffix))
                {
                    // The trailing digits are parsed as a 64-bit integer, so long digit runs still
                    // count up as numbers.
                    objSuffix = (Int64.Parse(objSuffix) + 1).ToString();
                    baseCode = StringUtils.GetValueFromNotes(format, "prefix", "|||", "$$") + objSuffix;
                }
                else
                {
                    baseCode += "-1";
                }
                baseCode = GenNewPileCode(baseCode, exsitPileCodeList);
            }

            return baseCode;
        }
        /// <summary>
        /// 生成杆塔前缀和后缀
        /// </summary>
        /// <param name="baseCode"></param>
        /// <returns></returns>
        private string GetPileCodeFormat(string baseCode)
        {
            string format = string.Empty;
            List<string> reExtList = (from char c in baseCode.ToCharArray().Reverse() select c + "").ToList();

            // Each item being tested is one character, so the pattern is true only for a single
            // digit.
            Regex re = new Regex("^\\d*$"); // 一个Regex对象只能匹配一个表达式

            if (!re.IsMatch(reExtList[0]))
            {
                format = "prefix$$" + baseCode + "|||suffix$$";
            }
            else
            {
                // Counts how many digits run from the end of the code back to the first non-digit.
                int count = 0;
                foreach (var item in reExtList)
                {
                    if (!re.IsMatch(item))
                    {
                        break;
                    }
                    count++;
                }

                format = "prefix$$" + baseCode.Substring(0, baseCode.Length - count) + "|||suffix$$" + baseCode.Substring(baseCode.Length - count);

            }
            return format;
        }

        /// <summary>
        /// 通过区域Id获取所属的所有杆塔信息
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(List<string> surveyIds)
        {
            // Each id is wrapped in single quotes with any quote inside doubled, as in SQL string
            // literals, and the results are joined with commas: ["a", "b'c"] gives "'a','b''c'". A
            // null id becomes "''".
            IEnumerable<string> query = surveyIds.Select(c => "'" + c?.Replace("'", "''") + "'");

            string concatenedIds = string.Join(",", query);

            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetCellModelInfoForPointList(concatenedIds, RecordStateEnum.Normal);
        }

        /// <summary>
        /// 通过区域Id获取所属的所有杆塔信息
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId)
        {
            // Same quoting for one id, so the DAO receives the same kind of list with one entry.
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetCellModelInfoForPointList("'" + surveyId?.Replace("'", "''") + "'", RecordStateEnum.Normal);
        }

        /// <summary>
        /// 通过区域Id获取变压器字段信息
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetCellTransformerListByZoneId(surveyId, RecordStateEnum.Normal);
        }

        /// <summary>
        /// 通过区域Id生成新的杆塔编号
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public string GenerateCode(string surveyId, int reformFlag)
        {
            try
            {
                var pointInfoListEntity = GetPointInfoBySurveyId(surveyId)?.Where(x => x.Type != null && x.ReformFlag == reformFlag)?.ToList();
                var code = (pointInfoListEntity == null || pointInfoListEntity.Count == 0) ? 1 : pointInfoListEntity.Max(x => x.Code) + 1;
                return code.ToString();
            }
            catch (Exception e)
            {
                LoggerFactory.GetLogger(typeof(PointBLL)).Logger_Error(e);
                return "0";
            }
        }

        /// <summary>
        /// 通过调查区域id获取类型值
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId, int reformFlag)
        {
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetTypeValueForPointBySurveyId(surveyId, reformFlag);
        }

        /// <summary>
        /// 更新杆塔信息
        /// </summary>
        /// <param name="mainId"></param>
        public void UpdetaArrangementInfoRod(string mainId)
        {
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdetaArrangementInfoRod(mainId);
        }

        /// <summary>
        /// The "none" entry (Key "0", shown as "无") placed at the head of every parent pick list.
        /// </summary>
        private PullDownListEntity GetPullDownListEntity()
        {
            return new PullDownListEntity() { Key = "0", RodType = "0", Value = "无", Distance = "0" };
        }

        /// <summary>
        /// Builds one pick-list entry for a candidate point, with the distance from curPoint as
        /// text. For locationType 1 it also carries the candidate's parent id and parent
        /// coordinates, and RodType is set to "1".
        /// </summary>
        private PullDownListEntity GetPullDownListEntity(CellModelInfoForPointExtand ckExtand, PointInfo curPoint, int locationType)
        {
            var latLng = new Coordinate(ckExtand.Latitude, ckExtand.Longitude);
            var distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(curPoint.Latitude, curPoint.Longitude), latLng).ToString();
            PullDownListEntity entity = GetPullDownListEntity(ckExtand.MainId, ckExtand.FormValue, latLng, distance);
            if (locationType == 1)
            {
                entity.RodType = "1";
                entity.ParentValue = ckExtand.ParentId;
                entity.ParentLatLng = new Coordinate(ckExtand.ParLatitude, ckExtand.ParLongitude);
            }
            return entity;
        }

        private PullDownListEntity GetPullDownListEntity(string key, string value, Coordinate coordinate, string distance)
        {

            return new PullDownListEntity
            {
                Key = key,
                Value = value,
                EndLatLng = coordinate,
                Distance = distance
            };

        }
        /// <summary>
        /// Lists the points that can be chosen as parent of curPoint, nearest first. The list
        /// always starts with the "none" entry; if the DAO finds no candidates only that entry
        /// comes back.
        /// </summary>
        public List<PullDownListEntity> InitParentNodeSourceByLocationType(PointInfo curPoint, int locationType, string pointType)
        {
            List<PullDownListEntity> lstEntites = new List<PullDownListEntity>() { GetPullDownListEntity() };
            List<CellModelInfoForPointExtand> lstCKExtand = CellModelForSurveyDao.Instance(DbEnum.Mobile).GetParentSourceBySurveyId(curPoint.SurveyId, locationType, pointType, curPoint.ReformFlag);
            if (lstCKExtand == null || lstCKExtand.Count == 0)
            {
                return lstEntites;
            }
            // A point that is not yet saved has no Id; a saved one has the points whose ParentId
            // is itself removed, so its own children are not offered.
            if (curPoint.Id != null)
            {
                lstCKExtand = lstCKExtand.Where(x => x.ParentId != curPoint.Id).ToList();
            }
            foreach (CellModelInfoForPointExtand ckExtand in lstCKExtand)
            {

                // Candidates with an empty FormValue get no entry.
                if (!string.IsNullOrEmpty(ckExtand.FormValue))
                {
                    var entity = GetPullDownListEntity(ckExtand, curPoint, locationType);
                    lstEntites.Add(entity);
                }
            }
            // Sorted by distance ascending; an empty distance counts as 0. OrderBy is stable, so
            // the "none" entry with distance "0" stays first among other distance-0 entries.
            return lstEntites.OrderBy(x => string.IsNullOrEmpty(x.Distance) ? 0 : Double.Parse(x.Distance)).ToList();
        }
        public List<PullDownListEntity> GetParentSourceByCurrentPoint(PointInfo currentPoint)
        {
            // Uses location type 2 and the point's own type, then removes the entry for the point
            // itself so it cannot become its own parent.
            var parentSorce = InitParentNodeSourceByLocationType(currentPoint, 2, currentPoint.Type);
            if (parentSorce == null)
            {
                return null;
            }
            return parentSorce.Where(x => x.Key != currentPoint.Id).ToList();
        }
        /// <summary>
        /// Copies points and their cells under new ids and inserts them. dataDic maps old ids to
        /// new ids; before the call it must already map every point's SurveyId, and it is filled
        /// with the point ids here. Points are handled first so the map is complete when cell
        /// MainIds and cell values are rewritten.
        /// </summary>
        public void CopyAndSavePoint(Dictionary<string, string> dataDic, List<PointInfo> pointList, List<CellModelInfoForPoint> cellModelPoints, string surveyTime)
        {
            //处理杆塔坐标数据
            CopyPointInfos(pointList, dataDic);
            //处理属性编辑数据
            CopyCellModelInfoForPoint(dataDic, cellModelPoints, surveyTime);
            InsertAllPointInfo(pointList, cellModelPoints);
        }

        /// <summary>
        /// Gives each point a new id and records old → new in the map. Dictionary.Add throws if two
        /// points share an id or an id is already in the map. Parents are remapped in a second
        /// pass, because a parent may come later in the list than its child.
        /// </summary>
        private void CopyPointInfos(List<PointInfo> pointList, Dictionary<string, string> pointDic)
        {
            foreach (PointInfo point in pointList)
            {
                string val = Guid.NewGuid().ToString("N");
                pointDic.Add(point.Id, val);
                point.Id = val;
                // The survey id must already be in the map; a missing key throws
                // KeyNotFoundException.
                point.SurveyId = pointDic[point.SurveyId];
            }
            foreach (PointInfo point in pointList)
            {
                if (point.IsExistParent)
                {
                    // Only points flagged IsExistParent are remapped, and their parent must be
                    // among the copied points or already in the map.
                    point.Parent = pointDic[point.Parent];
                }
            }
        }

        /// <summary>
        /// Gives each cell a new Id and moves it to the copied point. Any value equal to an old id
        /// in the map, such as a parent reference, is changed to the new id. Survey time is set to
        /// surveyTime, remarks are cleared and the media path is set to null, so copies do not
        /// share notes or media.
        /// </summary>
        private void CopyCellModelInfoForPoint(Dictionary<string, string> pointDic, List<CellModelInfoForPoint> cellModelPoints, string surveyTime)
        {

            foreach (CellModelInfoForPoint cellModelPoint in cellModelPoints)
            {
                cellModelPoint.Id = Guid.NewGuid().ToString("N");
                cellModelPoint.MainId = pointDic[cellModelPoint.MainId];
                if (cellModelPoint.FormValue != null && pointDic.ContainsKey(cellModelPoint.FormValue))
                {
                    cellModelPoint.FormValue = pointDic[cellModelPoint.FormValue];
                }
                if (cellModelPoint.Key == "SUREY_TIME")
                {
                    cellModelPoint.FormValue = surveyTime;
                }
                if (cellModelPoint.Key == "REMARKS")
                {
                    cellModelPoint.FormValue = "";
                }
                if (cellModelPoint.Key == "MEDIA_PATH")
                {
                    cellModelPoint.FormValue = null;
                }
            }
        }

        /// <summary>
        /// Returns the id of the highest-coded point among the ids, or "0" when the DAO finds none,
        /// the same "0" that GetPointCodeByMainId treats as no point.
        /// </summary>
        public string GetIdOfMaxCode(List<string> pointIdList)
        {
            var pointInfo = PointInfoDao.Instance().GetMaxCodePointInIdList(pointIdList);
            if (pointInfo != null)
            {
                return pointInfo.Id;
            }
            return "0";
        }

        /// <summary>
        /// The point's type picks the BLL, which builds the survey info.
        /// </summary>
        public PointSurveyInfo GetPointSurveyInfoByPoint(PointInfo point)
        {
            var PileBllByPointType = GetPileBllByPointType(point.Type);
            return PileBllByPointType.GetPointSurveyInfo(point);
        }

        /// <summary>
        /// Maps a point type to its BLL: crossarm and house share HouseBLL, and any other type
        /// gives null. Callers in this class use the result directly, so they need one of the
        /// listed types.
        /// </summary>
        private IPileBLL GetPileBllByPointType(string pointType)
        {
            IPileBLL pileBll = null;
            switch (pointType)
            {
                case PointTypeConsts.Rod:
                    pileBll = RodBLL.GetInstance();
                    break;
                case PointTypeConsts.Electric:
                    pileBll = ElectricBLL.GetInstance();
                    break;
                case PointTypeConsts.Cable:
                    pileBll = CableBLL.GetInstance();
                    break;
                case PointTypeConsts.Substation:
                    pileBll = SubstationBLL.GetInstance();
                    break;
                case PointTypeConsts.Corner:
                    pileBll = CornerBLL.GetInstance();
                    break;
                case PointTypeConsts.Feature:
                    pileBll = FeatureBLL.GetInstance();
                    break;
                case PointTypeConsts.Crossarm:
                case PointTypeConsts.House:
                    pileBll = HouseBLL.GetInstance();
                    break;
                case PointTypeConsts.Transformer:
                    pileBll = TransformerBLL.GetInstance();
                    break;

            }
            return pileBll;
        }

        /// <summary>
        /// Makes (but does not save) one point per coordinate, chained together: the first takes
        /// point.Parent as parent and each later one takes the point before it. Codes run on from
        /// GenerateCode, e.g. "8" with three coordinates gives 8, 9 and 10. Survey, type and reform
        /// flag come from point.
        /// </summary>
        public List<PointInfo> BatchInitPointInfo(PointInfo point, List<Coordinate> destCoorList)
        {
            string lastRodId = point.Parent;
            List<PointInfo> pointInfos = new List<PointInfo>();
            int code = int.Parse(GenerateCode(point.SurveyId, point.ReformFlag));
            for (int i = 0; i < destCoorList.Count; i++)
            {
                PointInfo addPoint = new PointInfo()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Code = code++,
                    Latitude = destCoorList[i].Latitude,
                    Longitude = destCoorList[i].Longitude,
                    SurveyId = point.SurveyId,
                    Parent = lastRodId,
                    Type = point.Type,
                    ReformFlag = point.ReformFlag
                };
                pointInfos.Add(addPoint);
                lastRodId = addPoint.Id;
            }

            return pointInfos;
        }

        /// <summary>
        /// Builds and saves cells for the points from BatchInitPointInfo, using cellModelList as
        /// the template for each point in turn. The first distance is from point to the first new
        /// point; each later one is from the previous new point. Returns null when there are no
        /// points.
        /// </summary>
        public List<CellModelInfoForPoint> BatchInitAndSaveCellModelForPoint(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType)
        {
            if (addPointList.Count <= 0) return null;
            List<CellModelInfoForPoint> cellModelInfoForPoints = new List<CellModelInfoForPoint>();
            // Codes already in the survey and reform flag; this list grows as codes are made so
            // the batch does not repeat one.
            var pointCodes = GetAllPileCodeAndNameListBySurveyId(point.SurveyId, point.ReformFlag)?.Select(c => c.FormValue)?.ToList();
            if (pointCodes == null) { pointCodes = new List<string>(); }
            // The same template list is used every time; InitCellModelInfoForNextPoint rewrites it
            // in place, so each point starts from the values written for the one before.
            List<CellModelInfoForPoint> lastCopyCellList = cellModelList;
            for (int i = 0; i < addPointList.Count; i++)
            {
                //与上个点的距离
                double destance = i == 0 ? CoordinateUtils.CalCoodinateDistance(point.Latitude, point.Longitude, addPointList[0].Latitude, addPointList[0].Longitude) :
                              CoordinateUtils.CalCoodinateDistance(
                                  addPointList[i - 1].Latitude, addPointList[i - 1].Longitude,
                                  addPointList[i].Latitude, addPointList[i].Longitude);

                var copyCellList = this.InitCellModelInfoForNextPoint(
                    addPointList[i], destance, pointCodes, lastCopyCellList, surveyCoordType);
                cellModelInfoForPoints.AddRange(copyCellList);
                // The code just given to this point is added to the taken list before the next
                // point is built.
                var code = PointTypeConsts.GetPointCode(copyCellList);
                pointCodes.Add(code);
            }
            // Points and all their cells are inserted in one call only after every point is built.
            InsertAllPointInfo(addPointList, cellModelInfoForPoints);
            return cellModelInfoForPoints;

        }

        public string GetPointCodeByMainId(string mainId)
        {
            // "0" and an empty id both mean no point and give the "无" label used for the empty
            // pick-list entry.
            if (mainId == "0" || string.IsNullOrEmpty(mainId)) return "无";
            return PointTypeConsts.GetPointCode(GetCellModelByMainId(mainId));
        }

        /// <summary>
        /// Sets RecordState on the point rows only, with no attachment update, unlike
        /// DeletePointInfoByIds, and returns the DAO's result.
        /// </summary>
        public int UpdateRecordStateByPointIds(List<string> pointIds, RecordStateEnum recordState)
        {
            return PointInfoDao.Instance().UpdateAllByColumnValue("RecordState", (int)recordState, "Id",
                pointIds);
        }

        public List<PointInfo> GetPointInfoListByIds(List<string> pointIds)
        {
            return PointInfoDao.Instance().GetByColumnValue("Id", pointIds);
        }

        /// <summary>
        /// Returns the type value shown for a rod or feature and null for other types. Features
        /// return FEATURE_TYPE. Rods return ROD_TYPE, except when isOpenSwitch is true and
        /// SWITCHGEAR_TYPE is set and not "0": then the switch type is returned and switchView is
        /// set to true. switchView is never set false here, so the caller's value is kept
        /// otherwise.
        /// </summary>
        public string GetRodeAndFetaureTypeValue(string pointId, string pointType, ref bool switchView, bool isOpenSwitch = false)
        {

            if (!(pointType == PointTypeConsts.Rod || pointType == PointTypeConsts.Feature))
            {
                return null;
            }
            var cellModelInfos = GetCellModelByMainId(pointId);
            if (pointType == PointTypeConsts.Feature)
            {
                // Keys are compared in upper case, so "feature_type" matches as well.
                return cellModelInfos?.FirstOrDefault(x => x.Key.ToUpper() == "FEATURE_TYPE")?.FormValue;
            }
            string value = cellModelInfos?.FirstOrDefault(x => x.Key.ToUpper() == "ROD_TYPE")?.FormValue;
            var switchType = cellModelInfos?.FirstOrDefault(x => x.Key.ToUpper() == "SWITCHGEAR_TYPE")?.FormValue;
            if (isOpenSwitch && (!string.IsNullOrEmpty(switchType)) && switchType != "0")
            {
                switchView = true;
                value = switchType;
            }

            return value;
        }

        public List<CellModelInfoForPoint> GetRepeatCodeCellPointList(List<string> pointIds, int reformFlag)
        {
            return
                CellModelInfoForPointDao.Instance(DbEnum.Mobile)
                    .GetRepeatCodeCellPointList(pointIds, reformFlag);
        }

        /// <summary>
        /// Saves the cells first, then updates main and branch rod codes from the same list, so the
        /// second step uses the values just written.
        /// </summary>
        public void UpdateAllCellList(List<CellModelInfoForPoint> needUpdateList)
        {
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdateAll(needUpdateList);
            //更新杆塔 主杆和分支杆编号
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdateMainAndSubRodCode(needUpdateList);
        }

        public List<CellModelInfoForPoint> GetTypeValueForPointByPointIds(List<string> pointIds)
        {
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetTypeValueForPointByPointIds(pointIds);

        }

        public void UpdateSubRodIdNull(List<string> pointIds)
        {
            // Only cells with key SUB_ROD_ID of the given points are changed; the value passed is
            // the text "null".
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdateAllByColumnValue("FormValue", "null", "MainId", pointIds, "key='SUB_ROD_ID'");
        }
        /// <summary>
        /// 通过变压器编号查询对应的杆塔编号对象
        /// </summary>
        /// <param name="transformId">变压器编号</param>
        /// <returns></returns>
        public List<PointInfo> GetMainAndSubRodInfoById(string transformId)
        {
            return PointInfoDao.Instance().GetMainAndSubRodInfo(transformId);
        }
        /// <summary>
        /// 通过区域编号查询对应的属性集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="selectedType"></param>
        /// <returns></returns>
        public List<PointListEntity> GetPointList(string surveyId, string selectedType)
        {

            var allList = CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetAllExtendCellModelInfoBySurveyId(surveyId);

            if (selectedType != null)
            {
                switch (selectedType)
                {
                    case PointTypeConsts.House:
                        allList =
                            allList.Where(x => x.CodeType == PointTypeConsts.House || x.CodeType == PointTypeConsts.Crossarm)
                                .ToList();
                        break;
                    default:
                        allList = allList.Where(x => x.CodeType == selectedType).ToList();
                        break;
                }
            }
            List<PointListEntity> lstEnitiy = new List<PointListEntity>();
            var lstGroup = allList.GroupBy(x => x.MainId);
            foreach (IGrouping<string, CellModelInfoForPointExtand> ckExtand in lstGroup)
            {
                // Every row of a group belongs to one point, so the first row's CodeType gives the
                // type for the whole group.
                string type = ckExtand.First().CodeType;
                var pileItemEntity = GetPileBllByPointType(type).GetPointListEntity(ckExtand.ToList());
                lstEnitiy.Add(pileItemEntity);
            }
            // Sorted with PointListEntity's default comparison.
            lstEnitiy.Sort();
            return lstEnitiy;
        }
        /// <summary>
        /// 通过区域Id查找已标记的杆塔的所有类型
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<string> GetAllType(string surveyId)
        {
            var pList = PointInfoDao.Instance().GetByColumnValue("SurveyId", surveyId);
            var query = pList?.Where(x => x.RecordState == 1).Select(x => x.Type).Distinct();
            string houseTmp = null;
            List<string> lst = new List<string>();
            foreach (var x in query)
            {
                if (x == PointTypeConsts.Crossarm || x == PointTypeConsts.House)
                {
                    houseTmp = PointTypeConsts.House;
                    continue;
                }
                lst.Add(x);
            }
            if (houseTmp != null)
            {
                lst.Add(houseTmp);
            }
            return lst;
        }
        /// <summary>
        /// 拐点删除点之后，修改他的关联段
        /// </summary>
        /// <param name="delIds"></param>
        public void UpdateUnionPointInfoByDelIds(List<string> delIds)
        {
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdateUnionInfoByDelIds(delIds);
        }

        /// <summary>
        /// Builds an end-id → start-id map from segment cells, pairing the START_ID and END_ID
        /// cells that share a segment MainId, and hands it to the DAO. When several segments end at
        /// the same point, only the first one listed is used.
        /// </summary>
        public void UpdateParentBySegments(List<CellModelInfoForSegment> segments)
        {
            List<CellModelInfoForSegment> startIds = segments.FindAll(x => x.Key == "START_ID");
            List<CellModelInfoForSegment> endIds = segments.FindAll(x => x.Key == "END_ID");

            Dictionary<string, string> idDics = new Dictionary<string, string>();
            foreach (var item in startIds)
            {
                var startId = item.FormValue;
                // Each START_ID segment needs an END_ID cell with the same MainId; the lookup is
                // not checked for null.
                if (!idDics.Keys.Contains(endIds.FirstOrDefault(x => x.MainId == item.MainId).FormValue))
                {
                    idDics.Add(endIds.FirstOrDefault(x => x.MainId == item.MainId).FormValue, startId);
                }
            }
            CellModelInfoForPointDao.Instance(DbEnum.Mobile).UpdateUnionPoint(idDics);
        }

        public List<CellModelInfoForPoint> GetCellModelByPointIds(List<string> pointIds)
        {
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetByColumnValue("MainId", pointIds); ;
        }

        /// <summary>
        /// Finds the rods linked to the transformer for this point; if there are any, their
        /// SUB_ROD_ID cells are cleared and true is returned, otherwise nothing changes and false
        /// is returned.
        /// </summary>
        public bool GetResetTransformer(string transformerId, string pointId)
        {
            var rodList = PointInfoDao.Instance().GetResetTransformer(transformerId, pointId);
            if (rodList != null && rodList.Count > 0)
            {
                UpdateSubRodIdNull(rodList.Select(x => x.Id).ToList());
                return true;
            }
            return false;
        }

        /// <summary>
        /// 通过杆塔Ids获取所有杆塔区域杆塔信息
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetRodCellModelByRodIds(List<string> pointIds)
        {
            return CellModelInfoForPointDao.Instance(DbEnum.Mobile).GetByColumnValue("MainId", pointIds);
        }

        public void UpdatePointInfoByCellModels(List<CellModelInfoForPoint> cellModelList)
        {
            PointInfoDao.Instance().UpdatePointInfoByCellModels(cellModelList);
        }

        /// <summary>
        /// 通过区域ID获取返修杆塔坐标
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<PointInfo> GetPointInfoByReformFlag(string surveyId, int reformFlag)
        {
            // Filters the survey's points by reform flag in memory; a null list from the DAO gives
            // null.
            var list = PointInfoDao.Instance().GetEntityBySurveyId(surveyId);
            return list?.Where(x => x.ReformFlag == reformFlag)?.ToList();
        }

        /// <summary>
        /// Saves copies of addPointList as new points: each copy has the normal reform flag, parent
        /// "0", a new id and the next code from GenerateCode. The cells come from cellModelList,
        /// rewritten for each copy. Codes are checked only against normal-flag points. Returns the
        /// new point ids, or null when the list is empty.
        /// </summary>
        public List<string> BatchSavePointInfos(PointInfo point, List<PointInfo> addPointList, List<CellModelInfoForPoint> cellModelList, string surveyCoordType)
        {
            if (addPointList.Count <= 0) return null;
            List<CellModelInfoForPoint> cellModelInfoForPoints = new List<CellModelInfoForPoint>();
            List<PointInfo> pointInfoList = new List<PointInfo>();
            var pointCodes = GetAllPileCodeAndNameListBySurveyId(point.SurveyId, (int)ReformFlagEnum.Normal)?.Select(c => c.FormValue)?.ToList();
            if (pointCodes == null) { pointCodes = new List<string>(); }
            int pileCode = int.Parse(GenerateCode(point.SurveyId, (int)ReformFlagEnum.Normal));

            foreach (var add in addPointList)
            {
                var pointInfo = add.CopyModel();
                pointInfo.ReformFlag = (int)ReformFlagEnum.Normal;
                pointInfo.Parent = "0";
                pointInfo.Code = pileCode++;
                pointInfo.Id = Guid.NewGuid().ToString("N");
                var cellModelInfoForPointList = new List<CellModelInfoForPoint>();
                pointInfoList.Add(pointInfo);

                // The template cells are changed in place for every copy; only Key, FormValue and
                // FormLabel go into the new cell object, which gets its own Id and MainId.
                foreach (var item in cellModelList)
                {
                    item.Id = Guid.NewGuid().ToString("N");
                    item.MainId = pointInfo.Id;
                    if (item.Key == "ID")
                    {
                        item.FormValue = pointInfo.Id;
                    }
                    if (item.Key == "CODE")
                    {
                        item.FormValue = pointInfo.Code.ToString();
                    }
                    // LOOP_NUMBER and PARENT are reset to "0". DISTANCE is reset too, unless the
                    // reference point (not the copy) is a house or crossarm.
                    if (item.Key == "LOOP_NUMBER" || item.Key == "PARENT" || (item.Key == "DISTANCE"
                                               && point.Type != PointTypeConsts.House && point.Type != PointTypeConsts.Crossarm))
                    {
                        item.FormValue = "0";
                    }
                    if (item.Key == "ROD_CODE" || item.Key == "CABLE_CODE" || item.Key == "ELECTRIC_CODE" || item.Key == "SUBSTATION_NAME")
                    {
                        // Code keys always start from "Z-1" and count on past taken codes, so with
                        // "Z-1" and "Z-2" taken the first copy gets "Z-3". The code added to
                        // pointCodes below makes the next copy get "Z-4".
                        item.FormValue = GenNewPileCode("Z-1", pointCodes);
                    }
                    if (item.Key == "SUREY_TIME")
                    {
                        item.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    }
                    if (item.Key == "SORT_MODE")
                    {
                        item.FormValue = null;
                    }
                    if (item.Key == "REMARKS")
                    {
                        item.FormValue = "";
                    }
                    if (item.Key == "MEDIA_PATH")
                    {
                        item.FormValue = null;
                    }

                    CellModelInfoForPoint cellForPoint = new CellModelInfoForPoint()
                    {
                        Id = Guid.NewGuid().ToString("N"),
                        Key = item.Key,
                        FormValue = item.FormValue,
                        FormLabel = item.FormLabel,
                        MainId = pointInfo.Id
                    };
                    cellModelInfoForPointList.Add(cellForPoint);
                }

                var coordinateCells = InitCoordinateCellForPoint(pointInfo, surveyCoordType);
                cellModelInfoForPointList.AddRange(coordinateCells);
                var pointCode = PointTypeConsts.GetPointCode(cellModelInfoForPointList);
                pointCodes.Add(pointCode);
                cellModelInfoForPoints.AddRange(cellModelInfoForPointList);

            }
            // All rows and cells are inserted together after the loop.
            InsertAllPointInfo(pointInfoList, cellModelInfoForPoints);
            return pointInfoList.Select(x => x.Id).ToList();//返回主杆塔编号

        }

        /// <summary>
        /// 通过区域Id获取所有杆塔区域的杆塔对象
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<PointInfo> GetAllPointListBySurveyId(string surveyId)
        {
            return PointInfoDao.Instance().GetAllPointListBySurveyId(surveyId);
        }
    }
}
