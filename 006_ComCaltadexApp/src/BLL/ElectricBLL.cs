/*
 * Prepares, loads, saves and summarises electrical distribution points stored as cell-model rows,
 * in the same steps as the cable logic. InitMain fills a new detail with generated codes and
 * parent distance, and copies cell models from a point of the same type through
 * InitElectricDetailSub. SavePointAndSegment stores the point, then lets LoopBLL and PassageBLL
 * update loops, segments and passages. The remaining methods turn stored rows into detail,
 * survey-info and list-entry objects.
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
    /// 配电BLL
    /// </summary>
    public class ElectricBLL : PileBase, IElectricBLL
    {
        /// <summary>
        /// Created once when the type is initialised, so every caller of GetInstance gets this same
        /// object.
        /// </summary>
        private static readonly ElectricBLL _instance = new ElectricBLL();

        public static ElectricBLL GetInstance()
        {
            return _instance == null ? new ElectricBLL() : _instance;
        }

        /// <summary>
        /// 初始化主数据
        /// </summary>
        /// <param name="baseDetail"></param>
        /// <param name="addPoint"></param>
        /// <param name="lastEditPoint"></param>
        /// <returns></returns>
        public ElectricDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            var electricDetail = (ElectricDetail)baseDetail;
            // Details already marked as existing are returned untouched, so no code, distance or
            // inherited values are generated for them.
            if (electricDetail.isExistence)
            {
                return electricDetail;
            }
            electricDetail.Parent = addPoint.Parent;
            electricDetail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            var pileBaseCode = string.Empty;
            var cellModes = new List<CellModelInfoForPoint>();
            // A parent that is null, empty or "0" counts as no parent; the base pile code then
            // comes from the last edited point.
            if (string.IsNullOrEmpty(electricDetail.Parent) || electricDetail.Parent == "0")
            {
                // Here Parent itself is cleared, so "0" becomes empty, while parentType is left as
                // it was.
                electricDetail.Parent = string.Empty;
                electricDetail.Distance = string.Empty;
                pileBaseCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);
                var maxCodePoint = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);
                // The null-conditional lets a survey with no max-code point pass a null type
                // instead of throwing here; models are copied only when IsSamePointType accepts
                // the pair.
                if (IsSamePointType(addPoint.Type, maxCodePoint?.Type))
                {
                    cellModes = _pointBll.GetCellModelByMainId(maxCodePoint.Id);
                }
            }
            else
            {
                // Looked up by addPoint.Parent, which holds the same value assigned to
                // electricDetail.Parent above.
                var parentPoint = _pointBll.FindPointInfo(addPoint.Parent);
                electricDetail.parentType = parentPoint.Type;
                electricDetail.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPoint.Latitude, parentPoint.Longitude)).ToString();
                pileBaseCode = GetBasePileCode(parentPoint, addPoint.SurveyId, addPoint.ReformFlag);
                // Set to "1" here; InitElectricDetailSub keeps an inherited loop number unless
                // that one is empty.
                electricDetail.LoopNumber = "1";
                if (IsSamePointType(addPoint.Type, parentPoint.Type))
                {
                    cellModes = _pointBll.GetCellModelByMainId(parentPoint.Id);
                }
            }

            // The pile code depends on the base code chosen in the branch above, so it must run
            // after it.
            electricDetail.ElectricCode = GenUsefulPileCode(addPoint.SurveyId, pileBaseCode, addPoint.ReformFlag);
            // With inherited models, a different object built from them is returned; otherwise
            // electricDetail itself is returned.
            if (cellModes.Count > 0)
            {
                return InitElectricDetailSub(electricDetail, cellModes);
            }

            return electricDetail;
        }

        /// <summary>
        /// 初始化下拉列表
        /// </summary>
        /// <param name="electric"></param>
        /// <param name="isForcedInitial"></param>
        public void InitSelectValue(PointDetail electric, bool isForcedInitial = false)
        {
            electric = (ElectricDetail)electric;
            var metadataGroupBySurvey = MetaDataUtils.GetSurveyMetaDataByGroup("electricMeta");
            // The local stays typed as PointDetail, but GetType gives the concrete type, whose
            // properties are read once before the loop.
            var properties = electric.GetType().GetRuntimeProperties();
            foreach (ElectricMetaEnum item in Enum.GetValues(typeof(ElectricMetaEnum)))
            {
                // Each ElectricMetaEnum value is applied against the electricMeta group;
                // isForcedInitial is passed on unchanged.
                ReflexUtils.UpdateMemberValue(electric, item, properties, metadataGroupBySurvey, isForcedInitial);
            }
        }

        private ElectricDetail InitElectricDetailSub(ElectricDetail electricDetail, List<CellModelInfoForPoint> inheritsElectricDetail)
        {
            // The inherited list is converted into the result. The fields below replace identity,
            // codes, parent data, remarks, file path and survey time taken from the source point.
            ElectricDetail electric = (ElectricDetail)inheritsElectricDetail;
            electric.ElectricCode = electricDetail.ElectricCode;
            electric.Parent = electricDetail.Parent;
            electric.PointInfoId = electricDetail.MainId;
            electric.MainId = electricDetail.MainId;
            electric.Code = electricDetail.Code;
            electric.Remarks = string.Empty;
            electric.FilePath = string.Empty;
            // Survey time is reset to the current local time in 24-hour form.
            electric.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            electric.Distance = electricDetail.Distance;
            electric.isExistence = electricDetail.isExistence;
            electric.parentType = electricDetail.parentType;
            // Example: a root point, whose Parent InitMain has cleared, always takes
            // electricDetail's LoopNumber. A child keeps the inherited number and gets "1" only
            // when that number is empty.
            if (string.IsNullOrEmpty(electricDetail.Parent) || electricDetail.Parent == "0"
                || string.IsNullOrEmpty(electric.LoopNumber))
            {
                electric.LoopNumber = electricDetail.LoopNumber;
            }
            electric.Altitude = electricDetail.Altitude;
            return electric;
        }

        /// <summary>
        /// 获取配电主表信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public ElectricDetail GetElectricDetailByMainId(PointInfo point)
        {
            // The detail is built from rows whose MainId column equals the point's Id; survey id
            // and current time are then stamped on it.
            ElectricDetail electric = (ElectricDetail)CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            electric.SureyInfoId = point.SurveyId;
            electric.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return electric;
        }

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
                PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ELECTRIC_CODE", "Key", "FormValue"),
                PointId = cellModelInfoList.FirstOrDefault().MainId
            };

            // Type and state are stored as keys and resolved through the electricMeta groups
            // DQSBLX and DQSBZT.
            string typeKey = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ELECTRIC_TYPE", "Key", "FormValue");
            pointListEntity.PointType = MetaDataUtils.GetSurveyMetaDataByKey(typeKey, "electricMeta", "DQSBLX");

            string stateKey = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ELECTRIC_STATE", "Key", "FormValue");
            pointListEntity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(stateKey, "electricMeta", "DQSBZT");

            return pointListEntity;

        }
    }
}
