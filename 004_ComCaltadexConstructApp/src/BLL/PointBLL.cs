/*
 * Business-layer singleton between the point-editing code and the data-access objects for survey
 * points (PointInfoForConstruct), their key/value attribute cells (CellModelInfoForPoint) and
 * their attachments. Most public methods hand their argument straight to a DAO and return its
 * result. The delete methods cascade through the point table, the attribute cells and the
 * attachments, and they also adjust records linked to the removed points. The creation helpers
 * build the cells for a new point by copying a template list, generating a pile code that does not
 * collide with existing ones, and appending coordinate cells whose Baidu values depend on the
 * survey's coordinate type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    public class PointBLL : IPointBLL
    {
        /// <summary>
        /// Created by the static initializer, so the field is already set before GetInstance can
        /// run; the private constructor keeps other code from making more instances.
        /// </summary>
        private static PointBLL Instance = new PointBLL();
        private PointBLL()
        {

        }

        public static PointBLL GetInstance()
        {
            // The field is always set by its initializer. The fallback below would return a new,
            // unshared object without storing it in the field.
            if (Instance != null)
            {
                return Instance;
            }

            return new PointBLL();
        }

        /// <summary>
        /// 获取站点信息
        /// </summary>
        /// <param name="pointInfoId"></param>
        /// <returns></returns>
        public PointInfoForConstruct GetSinglePointInfo(string pointInfoId)
        {
            // Pass-through to the point DAO. Whether an unknown id yields null or throws is
            // decided there.
            return PointInfoForConstructDao.Instance().GetSinglePointInfo(pointInfoId);
        }
        /// <summary>
        /// 获取站点电压信息
        /// </summary>
        /// <param name="pointInfoId"></param>
        /// <returns></returns>
        public TempModel GetPointVoltage(string pointInfoId)
        {
            return PointInfoForConstructDao.Instance().GetPointInfoVoltage(pointInfoId);
        }
        /// <summary>
        /// 传入点id返回点PointInfoForConstruct
        /// </summary>
        /// <param name="pointInfoId"></param>
        /// <returns></returns>
        public PointInfoForConstruct FindSinglePointInfo(string pointInfoId)
        {
            return PointInfoForConstructDao.Instance().FindSinglePointInfo(pointInfoId);
        }

        public PointInfoForConstruct GetMaxCodePoint(string SurveyID)
        {
            // Returns the same result as GetMaxPointInfoBySurveyId. A null result is passed back
            // as null.
            var pointInfo = GetMaxPointInfoBySurveyId(SurveyID);
            if (null == pointInfo)
            {
                return null;
            }
            return pointInfo;
        }

        /// <summary>
        /// 根据台区id获取档案点站集合 弃用
        /// </summary>
        /// <param name="zoneId"></param>
        /// <param name="dataFlag">0：采集数据 1：改造数据</param>
        /// <returns></returns>
        public List<PointInfoForConstruct> GetPointInfoByZoneId(string zoneId, string dataFlag = "0")
        {
            // The survey is looked up in the cache database by zone. Unlike
            // GetPointInfoBySurveyId, dataFlag defaults to "0" here, so callers that omit it get
            // collected data only.
            var surveyInfo = SurveyInfoDao.Instance(DbEnum.CacheDataBase).GetSingleSurveyInfoByZoneId(zoneId);
            if (null == surveyInfo)
            {
                return null;
            }
            return this.GetPointInfoBySurveyId(surveyInfo.Id, dataFlag);
        }
        /// <summary>
        /// 获取档案点站集合 根据档案ID 
        /// </summary>
        /// <param name="surveyId"></param>
        /// <param name="dataFlag"></param>
        /// <returns></returns>
        public List<PointInfoForConstruct> GetPointInfoBySurveyId(string surveyId, string dataFlag = null)
        {
            // A null dataFlag is passed through to the DAO unchanged, so its filtering rules
            // apply.
            return PointInfoForConstructDao.Instance().GetEntityBySurveyId(surveyId, dataFlag);
        }

        public List<PointInfoForConstruct> GetPointFinishMaterialsBySurveyId(string surveyId)
        {
            return PointInfoForConstructDao.Instance().GetEntityFinishBySurveyId(surveyId);
        }

        public List<CellModelInfoForPoint> GetCellModelByMainId(string Mainid)
        {
            return CellModelInfoForPointDao.Instance().GetAllByMainId(Mainid);
        }

        /// <summary>
        /// 获取PointInfoForconstruct最大ruincode的数据
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public PointInfoForConstruct GetMaxPointInfoBySurveyId(string surveyId)
        {
            return PointInfoForConstructDao.Instance().GetMaxCodePoint(surveyId);
        }

        private string SaveFilePath(string formValue)
        {
            //base64保存为图片
            byte[] bytes = Convert.FromBase64String(formValue);
            // The "N" format gives 32 hex digits with no dashes, so each image gets a distinct
            // file name. FromBase64String throws FormatException if formValue is not valid base64.
            string saveName = Guid.NewGuid().ToString("N") + ".jpg";
            return FilePathUtilsProxy.GetInstance().SaveImage(bytes, saveName);
        }

        /// <summary>
        /// 另存保存点-实体
        /// </summary>
        public void SavePointEntity(PointInfoForConstruct pinfo)
        {
            //先删除再插入（里层没有isID判断）
            PointInfoForConstructDao.Instance().FirstDeleteThenInsert(pinfo.Id, pinfo,false);
        }

        public void DeleteUnionPointInfo(string pointId)
        {
            // An early return on a null or empty result means nothing is deleted when pointId has
            // no linked points.
            List<PointInfoForConstruct> UnionPointIdList = PointInfoForConstructDao.Instance().GetUnionPointIdListByPointId(pointId);
            if (UnionPointIdList == null || UnionPointIdList.Count == 0)
                return;
            // Each id is wrapped in single quotes and embedded quotes are doubled, so the joined
            // string can be used as a quoted list. For example, ids a and b'c become 'a','b''c'. A
            // null id becomes ''.
            List<string> PointIdList = UnionPointIdList.Select(c => "'" + c.Id?.Replace("'", "''") + "'").ToList();
            //点站表的删除操作
            PointInfoForConstructDao.Instance().DeleteByIds(UnionPointIdList.Select(c => c.Id).ToList(),false);//IDLIST
            //联动的逻辑放在删除p下面了
            //电杆，导地线，横担不会出现{联动表和附件表的更新} - - - - - -
            //可以删除这些联动的附件，可以不删除，有联合id存在的情况下
            CellModelInfoForPointDao.Instance().DeleteCellModelInfoForPoint(String.Join(",", PointIdList));
            // The attachment DAO takes one point id at a time, so each linked point is cleared
            // separately.
            foreach (var item in UnionPointIdList)
            {
                AttachmentInfoForConstructoDao.Instance.DeleteAllByPointId(item.Id);
            }

        }

        public void DeletePointInfo(string pointId)
        {
            // Order: remove the point row, let the point DAO update points linked to it, delete
            // its attachments, delete the cells whose MainId is the point, then let the cell DAO
            // update distance values and links that refer to it.
            PointInfoForConstructDao.Instance().Delete(pointId,false);
            //联动的逻辑父类删除子类谈不上子类回删父类，逻辑没问题
            PointInfoForConstructDao.Instance().UpdateUnionPoint(pointId);
            AttachmentInfoForConstructoDao.Instance.DeleteAllByPointId(pointId);
            // Removes every attribute cell owned by the point, matched on the MainId column.
            CellModelInfoForPointDao.Instance().DeleteAll("MainId",pointId);
            CellModelInfoForPointDao.Instance().UpdateUnionDistanceValue(pointId);
            CellModelInfoForPointDao.Instance().UpdateUnionPoint(pointId);
        }

        public void DeleteUnionCornerInfo(List<string> pointList)
        {
            // Null or empty input returns at once, so the DAOs are never called with an empty id
            // list.
            if (pointList == null || pointList.Count == 0)
                return;
            // Quoted and escaped the same way as in DeleteUnionPointInfo. DeleteByIds takes the
            // raw ids, while the three cell DAO calls take this joined, quoted string.
            List<string> pointids = pointList.Select(c => "'" + c?.Replace("'", "''") + "'").ToList();
            //点站表的删除操作
            PointInfoForConstructDao.Instance().DeleteByIds(pointList,false);//2018.11.7为了删除联动
            //联动的逻辑，由于有节点，所以有归属，上节点删除所有隶属于它的节点
            //联动，角点无附件表（目前）
            CellModelInfoForPointDao.Instance().DeleteCellModelInfoForPoint(String.Join(",", pointids));
            // The distance and parent updates receive the same quoted list as the cell delete just
            // before them.
            CellModelInfoForPointDao.Instance().UpdateAllUnionDistanceValue(String.Join(",", pointids));
            CellModelInfoForPointDao.Instance().UpdateAllUnionParentValue(String.Join(",", pointids));
            // Attachments are removed one point at a time, after the point rows and cells.
            foreach (string item in pointList)
            {
                AttachmentInfoForConstructoDao.Instance.DeleteAllByPointId(item);
            }
        }

        /// 废弃
        public void InsertPointInfo(List<CellModelInfoForPoint> pointList, List<PointInfoForConstruct> pointinfo_list)
        {
            List<PointInfoForConstruct> pl = new List<PointInfoForConstruct>();
            // Only cells whose Key is "ID", in any case, produce a point row; their FormValue is
            // taken as the point id. FindAll returns a separate list, so the cells added to
            // pointList inside this loop do not disturb the enumeration.
            foreach (var item in pointList.FindAll(x => x.Key.ToUpper() == "ID"))
            {
                PointInfoForConstruct pointModel = new PointInfoForConstruct();
                pointModel.Id = item.FormValue;
                // Each ID cell needs a matching entry in pointinfo_list, because temp is
                // dereferenced directly below.
                var temp = pointinfo_list.Find(x => x.Id == pointModel.Id);
                pointModel.SurveyId = temp.SurveyId;
                pointModel.Latitude = temp.Latitude;
                pointModel.Longitude = temp.Longitude;
                pointModel.Parent = temp.Parent;
                pointModel.Type = temp.Type;
                pointModel.Code = temp.Code;
                pointModel.DataFlag = temp.DataFlag;
                pl.Add(pointModel);
                // Transformer, feature and house points get no original-coordinate cells. For
                // other types, the two cells appended here are then stored by the second loop.
                if (temp.Type != "transformer" && temp.Type != "feature" && temp.Type != "house")
                {
                    CellModelInfoForPoint geoLatModel = new CellModelInfoForPoint()
                    {
                        Key = "LATITUDE_ORIGINAL",
                        FormValue = temp.Latitude.ToString(),
                        FormLabel = "原始纬度",
                        MainId = temp.Id
                    };
                    CellModelInfoForPoint geoLonModel = new CellModelInfoForPoint()
                    {
                        Key = "LONGITUDE_ORIGINAL",
                        FormValue = temp.Longitude.ToString(),
                        FormLabel = "原始经度",
                        MainId = temp.Id
                    };
                    pointList.Add(geoLatModel);
                    pointList.Add(geoLonModel);
                }
            }
            // Point rows are inserted before their cells.
            PointInfoForConstructDao.Instance().InsertAll(pl,false);
            List<CellModelInfoForPoint> cclist = new List<CellModelInfoForPoint>();
            foreach (var item in pointList)
            {
                // Every cell receives a new id here, replacing any id it already had.
                item.Id = Guid.NewGuid().ToString("N");
                // For a non-empty MEDIA_PATH, the value is treated as base64 image data and saved
                // to disk. The returned path goes into FormPath, while FormValue keeps the
                // original text.
                if (item.Key.ToUpper() == "MEDIA_PATH" && !string.IsNullOrEmpty(item.FormValue))
                {
                    item.FormPath = SaveFilePath(item.FormValue);
                }
                if (item.Key.ToUpper() == "HAS_TRANSFORMER" && !string.IsNullOrEmpty(item.FormValue))
                {
                    // "true" and "false", in any case, are stored as "1" and "0". Any other value
                    // is left as it is.
                    if (item.FormValue.ToUpper().Equals("FALSE"))
                    {
                        item.FormValue = "0";
                    }
                    if (item.FormValue.ToUpper().Equals("TRUE"))
                    {
                        item.FormValue = "1";
                    }
                }
                cclist.Add(item);
            }
            CellModelInfoForPointDao.Instance().InsertAll(cclist, false);

        }
        /// <summary>
        /// 保存坐标动态属性
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public void SaveCellModelForPointCoordinate(PointInfoForConstruct point, bool isUpdateOrginal = true)
        {
            // The cells built here are handed to the cell DAO in one call at the end.
            var cellList = new List<CellModelInfoForPoint>();
            var coordCellModel = new CellModelInfoForPoint();
            // Reads the survey's zone cells (MainId equal to SurveyId) and takes the COORD_TYPE
            // value. A missing list or a missing key yields null, which leads to the else branch.
            var coordTypeCell = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", point.SurveyId)?.Find(x => x.Key == KeyEnum.COORD_TYPE)?.FormValue;
            // The stored value is compared with the BD09 enum's integer as a string. Only on a
            // match are the coordinates converted through the platform's ICalculateUtils service
            // before being saved.
            if (coordTypeCell != null && coordTypeCell == ((int)MapCoordType.BD09).ToString())
            {
                var bdc = DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(new Coordinate(point.Latitude, point.Longitude), MapCoordType.BD09.ToString());
                coordCellModel = GetPointCellModelInfo(KeyEnum.LONGITUDE_BD09, "百度经度", bdc.Longitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
                coordCellModel = GetPointCellModelInfo(KeyEnum.LATITUDE_BD09, "百度纬度", bdc.Latitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
            }
            else
            {
                // For any other coordinate type, the raw longitude and latitude are written under
                // the Baidu keys unchanged.
                coordCellModel = GetPointCellModelInfo(KeyEnum.LONGITUDE_BD09, "百度经度", point.Longitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
                coordCellModel = GetPointCellModelInfo(KeyEnum.LATITUDE_BD09, "百度纬度", point.Latitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
            }

            // Original-coordinate cells are written only when isUpdateOrginal is true and the
            // point is not a transformer, feature or house. The same flag is passed to the DAO
            // below.
            if (isUpdateOrginal && point.Type != "transformer" && point.Type != "feature" && point.Type != "house")
            {
                coordCellModel = GetPointCellModelInfo(KeyEnum.LONGITUDE_ORIGINAL, "原始经度", point.Longitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
                coordCellModel = GetPointCellModelInfo(KeyEnum.LATITUDE_ORIGINAL, "原始纬度", point.Latitude.ToString(), point.Id);
                cellList.Add(coordCellModel);
            }

            CellModelInfoForPointDao.Instance().SaveCellModelForPointCoordinate(point?.Id, cellList, isUpdateOrginal, false);
        }

        private CellModelInfoForPoint GetPointCellModelInfo(string key, string formLabel, string formValue, string mainId)
        {
            // Each cell gets a fresh 32-character id and belongs to mainId.
            return new CellModelInfoForPoint()
            {
                Key = key,
                FormLabel = formLabel,
                FormValue = formValue,
                MainId = mainId,
                Id = Guid.NewGuid().ToString("N")
            };
        }

        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCrossarmBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetExtendCellModelInfoForCrossarmBySurveyId(surveyId);
        }

        public List<PointInfoForConstruct> GetNeedResetPointList(string survryId)
        {
            return PointInfoForConstructDao.Instance().GetResetPointList(survryId);
        }

        public List<PointInfoForConstruct> ResetCoordinateAndGetPoint(string pointIds)
        {
            return PointInfoForConstructDao.Instance().ResetCorrectedPointCoordinate(pointIds);
        }

        public void InsertAllPointInfo(List<PointInfoForConstruct> pointInfoList, List<CellModelInfoForPoint> cellForPointList)
        {
            PointInfoForConstructDao.Instance().InsertAll(pointInfoList, false);
            CellModelInfoForPointDao.Instance().InsertAll(cellForPointList, false);
        }

        public PointInfoForConstruct GetPointInfoForDistanceLine(IList<Pin> pins)
        {
            //获取当前算长拉线之前，最近的有长度数据的、点号最大的点
            //代码值不空且大于0且不为房屋、隔离开关、
            var pinInfo = pins.Select(p => (PointInfoForConstruct)p.BindingContext).Where(x => x != null && x.Code != 0 && x.Type != PointTypeConsts.Feature && x.Type != PointTypeConsts.Transformer && x.Type != PointTypeConsts.Corner && x.Type != PointTypeConsts.House);
            if (pinInfo != null && pinInfo.Count() > 0)
            {
                // Of the remaining points, the one with the highest Code is returned. For codes 4,
                // 9 and 6, the point with code 9 wins. If no point passes the filter, the result
                // is null.
                return pinInfo.OrderByDescending(x => x.Code).First();
            }
            return null;
        }

        /// <summary>
        /// 初始化下一个点的数据
        /// </summary>
        /// <param name="addPoint"></param>
        /// <param name="distance"></param>
        /// <param name="altitude"></param>
        /// <param name="exsitPileCodeList"></param>
        /// <param name="copyCellList"></param>
        /// <param name="surveyCoordType"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> InitCellModelInfoForNextPoint(PointInfoForConstruct addPoint, double distance, double altitude, List<string> exsitPileCodeList, List<CellModelInfoForPoint> copyCellList, string surveyCoordType)
        {
            var cellList = new List<CellModelInfoForPoint>();
            // The base code is read once from the template before any cell is changed.
            var baseCode = UtilsForBll.GetPointCode(copyCellList);
            // The template cells are modified in place (their FormValue is overwritten), so the
            // caller's copyCellList reflects the new point's values afterwards.
            foreach (var item in copyCellList)
            {
                if (item.Key == KeyEnum.ID)
                {
                    item.FormValue = addPoint.Id;
                }
                if (item.Key == KeyEnum.PARENT)
                {
                    item.FormValue = addPoint.Parent;
                }
                // Neither baseCode nor exsitPileCodeList changes inside the loop, so every code or
                // name key in one template receives the same generated value.
                if (item.Key == KeyEnum.ROD_CODE ||
                item.Key == KeyEnum.CABLE_CODE ||
                item.Key == KeyEnum.ELECTRIC_CODE ||
                item.Key == KeyEnum.CROSSARM_CODE ||
                item.Key == KeyEnum.SUBSTATION_NAME)
                {
                    item.FormValue = GenNewPileCode(baseCode, exsitPileCodeList);
                }
                if (item.Key == KeyEnum.CODE)
                {
                    item.FormValue = addPoint.Code.ToString();
                }
                if (item.Key == KeyEnum.DISTANCE)
                {
                    // Rounded to two decimals before conversion to text; for example, 37.268
                    // becomes "37.27".
                    item.FormValue = Math.Round(distance, 2).ToString();
                }
                if (item.Key == KeyEnum.ALTITUDE)
                {
                    item.FormValue = UtilsForBll.GetAltitudeDefault(altitude);
                }
                if (item.Key == KeyEnum.SUREY_TIME)
                {
                    // Uses the device's local time at the moment the cells are built.
                    item.FormValue = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                }
                // Each copied cell gets a new id and belongs to addPoint, so the template rows
                // themselves are not reused.
                var cell1 = new CellModelInfoForPoint()
                {
                    Id = Guid.NewGuid().ToString("N"),
                    Key = item.Key,
                    FormValue = item.FormValue,
                    FormLabel = item.FormLabel,
                    MainId = addPoint.Id
                };
                cellList.Add(cell1);
            }
            //经纬度 原始经纬度
            var coorList = InitCoordinateCellForPoint(addPoint, surveyCoordType);
            cellList.AddRange(coorList);
            return cellList;//返回一个新的类型为元动态属性的集合
        }

        private List<CellModelInfoForPoint> InitCoordinateCellForPoint(PointInfoForConstruct addPoint, string surveyCoordType)
        {
            var cellList = new List<CellModelInfoForPoint>();
            var cell = new CellModelInfoForPoint();
            // Unlike SaveCellModelForPointCoordinate, Baidu cells are added only when the survey
            // type is BD09; otherwise no Baidu keys are produced at all.
            if (surveyCoordType != null && surveyCoordType == ((int)MapCoordType.BD09).ToString())
            {
                var bdc = DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(new Coordinate(addPoint.Latitude, addPoint.Longitude), MapCoordType.BD09.ToString());
                cell = GetPointCellModelInfo(KeyEnum.LONGITUDE_BD09, "百度经度", bdc.Longitude.ToString(), addPoint.Id);
                cellList.Add(cell);
                cell = GetPointCellModelInfo(KeyEnum.LATITUDE_BD09, "百度纬度", bdc.Latitude.ToString(), addPoint.Id);
                cellList.Add(cell);
            }
            // Transformer, feature and house points again get no original-coordinate cells.
            if (addPoint.Type != "transformer" && addPoint.Type != "feature" && addPoint.Type != "house")
            {
                cell = GetPointCellModelInfo(KeyEnum.LONGITUDE_ORIGINAL, "原始经度", addPoint.Longitude.ToString(), addPoint.Id);
                cellList.Add(cell);
                cell = GetPointCellModelInfo(KeyEnum.LATITUDE_ORIGINAL, "原始纬度", addPoint.Latitude.ToString(), addPoint.Id);
                cellList.Add(cell);
            }
            return cellList;
        }

        /// <summary>
        /// 根据档案台区获取点站集合 code name属性集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetAllPileCodeAndNameListBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetAllPileCodeAndNameListBySurveyId(surveyId);
        }
        /// <summary>
        /// 生成唯一标识（自增）
        /// </summary>
        /// <param name="baseCode"></param>
        /// <param name="exsitPileCodeList"></param>
        /// <returns></returns>
        public string GenNewPileCode(string baseCode, List<string> exsitPileCodeList)
        {
            // Recurses until the code is not in the list, taking one step per collision. For
            // example, with A12 and A13 both present, the input A12 gives prefix A and suffix 12,
            // so it tries A13, then A14. A code with no trailing digits, such as AB, becomes AB-1;
            // if that exists too, its trailing 1 is incremented to give AB-2.
            if (exsitPileCodeList.Exists(x => x == baseCode))
            {
                var format = GetPileCodeFormat(baseCode);
                var s_pre = StringUtils.GetValueFromNotes(format, "prefix");
                var s_suffix = StringUtils.GetValueFromNotes(format, "suffix");
                if (!string.IsNullOrEmpty(s_suffix))
                {
                    // int.Parse drops leading zeros, so P-015 becomes P-16. A digit run too large
                    // for int throws OverflowException.
                    s_suffix = (int.Parse(s_suffix) + 1).ToString();
                    baseCode = s_pre + s_suffix;
                }
                else
                {
                    baseCode = baseCode + "-1";
                }
                baseCode = GenNewPileCode(baseCode, exsitPileCodeList);
            }
            return baseCode;
        }
        /// <summary>
        /// 获取类型编码前后缀配置
        /// </summary>
        /// <param name="baseCode"></param>
        /// <returns></returns>
        private string GetPileCodeFormat(string baseCode)
        {
            string format = string.Empty;
            // The characters are reversed so that index 0 is the last character. An empty baseCode
            // throws here, because bCodeArr has no element 0.
            var bCodeArr = baseCode.ToCharArray().Reverse().Select(x => x.ToString()).ToList();
            // Matched against one character at a time, so the pattern tests whether that character
            // is a digit.
            Regex rx = new Regex("^\\d*$");
            if (!rx.IsMatch(bCodeArr[0]))
            {
                // No trailing digit: the whole code becomes the prefix and the suffix is empty,
                // which makes GenNewPileCode append "-1".
                format = $"prefix$${baseCode}|||suffix$$";
            }
            else
            {
                var skip = 0;
                // Counts the run of trailing digits. For P-015, the reversed characters 5, 1, 0, -
                // give skip = 3, so the prefix is P- and the suffix is 015.
                foreach (var bCodeItem in bCodeArr)
                {
                    if (!rx.IsMatch(bCodeItem))
                    {
                        break;
                    }
                    skip++;
                }
                format = $"prefix$${baseCode.Substring(0, baseCode.Length - skip)}|||suffix$${baseCode.Substring(baseCode.Length - skip)}";
            }
            return format;
        }
        /// <summary>
        /// 初始化下一个点单个数据
        /// </summary>
        /// <param name="addPoint"></param>
        /// <param name="altitude"></param>
        /// <param name="lastPoint"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> InitCellModelAndCodeForPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            var cellList = new List<CellModelInfoForPoint>();
            IPileBLL bll = null;
            // Chooses the pile BLL by point type. Any type other than the five listed leaves bll
            // null, so the call below requires one of these types.
            switch (addPoint.Type)
            {
                case "rod":
                    bll = RodBLL.GetInstance();
                    break;
                case "electric":
                    bll = ElectricBLL.GetInstance();
                    break;
                case "cable":
                    bll = CableBLL.GetInstance();
                    break;
                case "crossarm":
                    bll = CrossarmBLL.GetInstance();
                    break;
                case "substation":
                    bll = SubstationBLL.GetInstance();
                    break;
                default:
                    break;
            }
            var pi = bll.GetPileInstanceByPoint(addPoint, altitude, lastPoint);
            // The chosen BLL builds a typed pile object from the point, its altitude and the
            // previous point, then turns it into attribute cells.
            return bll.ConvertPileInstanceToDynamic(pi);
        }

        /// <summary>
        /// 获取动态属性表的信息集合
        /// </summary>
        /// <param name="surveyIds"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(List<string> surveyIds)
        {
            // Survey ids are quoted and escaped the same way as point ids in the delete methods
            // before being joined for the DAO.
            var surveyIdList = surveyIds.Select(c => "'" + c?.Replace("'", "''") + "'");
            string surveyIdListStr = String.Join(",", surveyIdList);
            return CellModelInfoForPointDao.Instance().GetCellModelInfoForPointList(surveyIdListStr);
        }
        /// <summary>
        /// 获取动态属性表的信息集合
        /// </summary>
        /// <param name="surveyId"></param>
        /// <returns></returns>
        public List<CellModelInfoForPoint> GetCellModelInfoForPointList(string surveyId )
        {
            // This overload passes one survey id unquoted.
            return CellModelInfoForPointDao.Instance().GetCellModelInfoForPointList(surveyId);
        }

        public List<CellModelInfoForPoint> GetCellTransformerListByZoneId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetCellTransformerListByZoneId(surveyId);
        }

        /// <summary>
        /// 计算code
        /// </summary>
        /// <param name="surveyId">档案id</param>
        /// <returns></returns>
        public string GenerateCode(string surveyId)
        {
            int code;
            // Points with a null type, feature points and transformer points do not count toward
            // the code; houses and corners do.
            var pointList = GetPointInfoBySurveyId(surveyId).Where(x => x.Type != null && !x.Type.Equals("feature") && !x.Type.Equals("transformer")).ToList();
            if (pointList.Count == 0)
            {
                code = 1;
            }
            else
            {
                // The next code is one more than the highest existing code. For codes 3, 7 and 5,
                // the result is "8". A survey with no counted points starts at "1".
                code = pointList.Max(x => x.Code) + 1;
            }
            return code.ToString();
        }

        public List<CellModelInfoForPoint> GetTypeValueForPointBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetTypeValueForPointBySurveyId(surveyId);
        }

        public string GetRodeAndFetaureTypeValue(string pointId, string pointType, ref bool switchView)
        {
            // Only rod and feature points have a type value here; any other type returns null.
            if (pointType != PointTypeConsts.Rod && pointType != PointTypeConsts.Feature)
                return null;
            List<CellModelInfoForPoint> celllist = GetCellModelByMainId(pointId);
            if (pointType == PointTypeConsts.Feature)
            {
                if (celllist == null)
                    return null;
                // The stored key is upper-cased before it is compared. A missing FEATURE_TYPE cell
                // yields null.
                return celllist.FirstOrDefault(x => x.Key.ToUpper() == KeyEnum.FEATURE_TYPE)?.FormValue;
            }
            var typeValue = celllist != null ? celllist.FirstOrDefault(x => x.Key.ToUpper() == KeyEnum.ROD_TYPE)?.FormValue : null;
            var switchgearType = celllist != null ? celllist.FirstOrDefault(x => x.Key.ToUpper() == KeyEnum.SWITCHGEAR_TYPE)?.FormValue : null;
            // A non-empty switchgear type other than "0" takes precedence over the rod type and
            // sets switchView to true. Otherwise switchView keeps whatever value the caller passed
            // in.
            if (!string.IsNullOrEmpty(switchgearType) && switchgearType != "0")
            {
                switchView = true;
                typeValue = switchgearType;
            }
            return typeValue;
        }

        public List<string> GetPointNamebyPointIds(List<string> pointIds)
        {
            // Only the FormValue of each returned cell is kept, in the order the DAO returns them.
            return PointInfoForConstructDao.Instance().GetPointNamebyPointIds(pointIds).Select(X => X.FormValue).ToList();
        }
    }
}
