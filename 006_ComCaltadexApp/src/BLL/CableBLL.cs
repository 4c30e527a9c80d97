/*
 * Prepares, loads, saves and summarises cable survey points, whose field values are stored as
 * cell-model rows. InitMain fills a new cable detail. It generates its codes, takes parent data
 * and distance from the parent point when there is one, and copies cell models from a point of the
 * same type through InitCableDetailSub. SavePointAndSegment stores the point first, then hands
 * loop, segment and passage upkeep to LoopBLL and PassageBLL. The remaining methods read stored
 * rows back into detail, survey-info and list-entry objects.
 */
using System.Linq;
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using System;
using System.Reflection;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 电缆BLL
    /// </summary>
    public class CableBLL : PileBase, ICableBLL
    {
        /// <summary>
        /// Created once when the type is initialised, so every caller of GetInstance gets this same
        /// object.
        /// </summary>
        private static readonly CableBLL _instance = new CableBLL();

        public static CableBLL GetInstance()
        {
            return _instance == null ? new CableBLL() : _instance;
        }

        /// <summary>
        /// 初始化主数据
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <param name="addPoint"></param>
        /// <param name="lastEditPoint"></param>
        /// <returns></returns>
        public CableDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            var cableDetail = (CableDetail)baseDetail;
            // Details already marked as existing are returned untouched, so no code, distance or
            // inherited values are generated for them.
            if (cableDetail.isExistence)
            {
                return cableDetail;
            }
            cableDetail.Parent = addPoint.Parent;
            cableDetail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            var pileBaseCode = string.Empty;
            var cellModes = new List<CellModelInfoForPoint>();
            // A parent that is null, empty or "0" counts as no parent. The base pile code then
            // comes from the last edited point, and values may be inherited from the point with
            // the highest code.
            if (string.IsNullOrEmpty(cableDetail.Parent) || cableDetail.Parent == "0")
            {
                cableDetail.parentType = string.Empty;
                cableDetail.Distance = string.Empty;
                pileBaseCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
                var maxCodePoint = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);
                // The null-conditional lets a survey with no max-code point pass a null type
                // instead of throwing here; cell models are copied only when IsSamePointType
                // accepts the pair.
                if (IsSamePointType(addPoint.Type, maxCodePoint?.Type))
                {
                    cellModes = _pointBll.GetCellModelByMainId(maxCodePoint.Id);
                }
            }
            else
            {
                var parentPoint = _pointBll.FindPointInfo(cableDetail.Parent);
                cableDetail.parentType = parentPoint.Type;
                // Distance is the coordinate distance from the new point to its parent, stored as
                // a string.
                cableDetail.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPoint.Latitude, parentPoint.Longitude)).ToString();
                pileBaseCode = GetBasePileCode(parentPoint, addPoint.SurveyId, addPoint.ReformFlag);
                // Set to "1" here; InitCableDetailSub keeps an inherited loop number instead
                // unless that one is empty.
                cableDetail.LoopNumber = "1";
                if (IsSamePointType(addPoint.Type, parentPoint.Type))
                {
                    cellModes = _pointBll.GetCellModelByMainId(parentPoint.Id);
                }
            }

            // The pile code is derived from the base code chosen in the branch above, so it must
            // run after it.
            cableDetail.CableCode = GenUsefulPileCode(addPoint.SurveyId, pileBaseCode, addPoint.ReformFlag);
            // With inherited models, a different object built from them is returned; otherwise the
            // prepared cableDetail itself is returned.
            if (cellModes.Count > 0)
            {
                return InitCableDetailSub(cableDetail, cellModes);
            }

            return cableDetail;
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        /// <param name="cable"></param>
        /// <param name="isForcedInitial"></param>
        public void InitSelectValue(PointDetail cable, bool isForcedInitial = false)
        {
            cable = (CableDetail)cable;
            var metadataGroupBySurvey = MetaDataUtils.GetSurveyMetaDataByGroup("cableMeta");
            // The local stays typed as PointDetail after the cast, but GetType gives the concrete
            // type, whose properties are read once before the loop.
            var properties = cable.GetType().GetRuntimeProperties();
            foreach (CableMetaEnum item in Enum.GetValues(typeof(CableMetaEnum)))
            {
                // Each CableMetaEnum value is applied against the cableMeta group; isForcedInitial
                // is passed on unchanged.
                ReflexUtils.UpdateMemberValue(cable, item, properties, metadataGroupBySurvey, isForcedInitial);
            }
        }

        private CableDetail InitCableDetailSub(CableDetail cableDetail, List<CellModelInfoForPoint> inheritsCableDetail)
        {
            // The inherited list is converted into the result. The fields below then replace
            // whatever must not come from the source point: identity, codes, parent data, remarks,
            // file path and survey time.
            CableDetail cable = (CableDetail)inheritsCableDetail;
            cable.CableCode = cableDetail.CableCode;
            cable.Parent = cableDetail.Parent;
            cable.PointInfoId = cableDetail.MainId;
            cable.MainId = cableDetail.MainId;
            cable.Code = cableDetail.Code;
            cable.Remarks = string.Empty;
            cable.FilePath = string.Empty;
            // Survey time is reset to the current local time in 24-hour form.
            cable.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            cable.Distance = cableDetail.Distance;
            cable.isExistence = cableDetail.isExistence;
            cable.parentType = cableDetail.parentType;
            // Example: a root point (Parent "0") always takes cableDetail's LoopNumber. A child
            // keeps the inherited loop number and gets the "1" from InitMain only when that number
            // is empty.
            if (string.IsNullOrEmpty(cableDetail.Parent) || cableDetail.Parent == "0"
                || string.IsNullOrEmpty(cable.LoopNumber))
            {
                cable.LoopNumber = cableDetail.LoopNumber;
            }
            cable.Altitude = cableDetail.Altitude;
            return cable;
        }

        /// <summary>
        /// 获取电缆主表信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public CableDetail GetCableDetailByMainId(PointInfo point)
        {
            // The detail is built from rows whose MainId column equals the point's Id; survey id
            // and current time are then stamped on it.
            CableDetail cable = (CableDetail)CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            cable.SureyInfoId = point.SurveyId;
            cable.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return cable;
        }
        /// <summary>
        /// 保存段
        /// </summary>
        /// <param name="cellModelList"></param>
        /// <param name="point"></param>
        /// <param name="loopDetailList"></param>
        /// <param name="passageDetail"></param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null)
        {
            // The point is saved first, and its loop start code is updated before the parent
            // check, so both happen for every point.
            SaveSinglePointInfo(point, cellModelList);
            //更新起点
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            // A point without a parent ends no segment, so any segment ending at it is deleted,
            // and loops and passages are not saved.
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
                return;
            }
            // Loops are saved before passages; passageDetail defaults to null.
            LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            PassageBLL.GetInstance().SavePassageWhenEditPoint(point, cellModelList, passageDetail);
        }

        /// <summary>
        /// 获取点详情信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            var cellModelInfoList = _pointBll.GetCellModelByMainId(point.Id);
            //设置类型
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            //设置编划
            pointSurveyInfo.IsShowCodeName = true;
            pointSurveyInfo.CodeValue = PointTypeConsts.GetPointCode(cellModelInfoList);

            //设置距离
            pointSurveyInfo.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "DISTANCE", "Key", "FormLabel");
            // The parent id is the FormValue of the PARENT row; it is used both to show the
            // parent's code and to find the parent point.
            var parentId = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "PARENT", "Key", "FormValue");
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(parentId);

            var pp = _pointBll.FindPointInfo(parentId);
            // Distance is recomputed from both points' coordinates and stays empty when the parent
            // lookup returns null.
            pointSurveyInfo.Distance = (pp == null || point == null) ? string.Empty : CoordinateUtils.CalCoodinateDistance(pp.Latitude, pp.Longitude, point.Latitude, point.Longitude).ToString();
            return pointSurveyInfo;
        }

        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            // SortCode and PointId come from the first row; on an empty list FirstOrDefault
            // returns null and this member access throws.
            PointListEntity pointListEntity = new PointListEntity()
            {
                SortCode = cellModelInfoList.FirstOrDefault().SortCode,
                PointId = cellModelInfoList.FirstOrDefault().MainId,
                PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_CODE", "Key", "FormValue")
            };

            // Type and state are stored as keys and resolved through the cableMeta groups DLJLX
            // and DLJZT.
            string typeKey = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_TYPE", "Key", "FormValue");
            pointListEntity.PointType = MetaDataUtils.GetSurveyMetaDataByKey(typeKey, "cableMeta", "DLJLX");

            string stateKey = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CABLE_STATE", "Key", "FormValue");
            pointListEntity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(stateKey, "cableMeta", "DLJZT");

            return pointListEntity;

        }

    }
}
