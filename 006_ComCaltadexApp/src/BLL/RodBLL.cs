/*
 * Builds and stores lightning-protection grounding points, reached through the shared instance
 * that GetInstance returns. InitMain fills in a new rod's parent, code, distance and pole code.
 * When the previous point or the parent point has the same type, InitMain passes that point's
 * stored cells to InitRodDetailSub, so the new rod carries over their values. The other members
 * read stored cells by MainId to build detail, view and list objects. SavePointAndSegment stores a
 * point and then updates its loop and segment links through LoopBLL.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Xamarin.Forms;
using Newtonsoft.Json;
using Xamarin.Forms.CaltadexMap;

using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.UIControlViews;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 防雷接地测量
    /// </summary>
    public class RodBLL : PileBase, IRodBLL, IPileBLL
    {
        /// <summary>
        /// Created once when the type is initialised; GetInstance hands back this same object.
        /// </summary>
        private static readonly RodBLL _instance = new RodBLL();

        public const string DL = "电缆线路";

        public static RodBLL GetInstance()
        {
            if (_instance == null)
            {
                return new RodBLL();
            }
            else
            {
                return _instance;
            }
        }

        /// <summary>
        /// 初始化防雷接地属性
        /// </summary>
        /// <param name="baseDetail">基础信息</param>
        /// <param name="addPoint">传参点数据</param>
        /// <param name="lastEditPoint">上次编辑点数据</param>
        /// <returns></returns>
        public RodDetail InitMain(PointDetail baseDetail, PointInfo addPoint, PointInfo lastEditPoint)
        {
            #region 防雷接地初始化
            // baseDetail must already be a RodDetail at runtime, or the cast throws
            // InvalidCastException.
            RodDetail rod = (RodDetail)baseDetail;

            //点修改，不再初始化参数
            if (rod.isExistence)
                return rod;

            #region 初始化防雷接地自定义数据

            //防雷接地的编号
            rod.Parent = addPoint.Parent;
            // The rod's own code comes from the point BLL and is scoped by survey and reform flag.
            rod.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);

            #region 确认比防雷接地编号

            //确定杆塔code
            string poleCode = string.Empty;

            #region 获取第一个杆塔
            //获取父节点信息
            List<CellModelInfoForPoint> parentList = new List<CellModelInfoForPoint>();

            // Both an empty Parent and the literal "0" mean the point has no parent.
            if (string.IsNullOrEmpty(rod.Parent) || rod.Parent == "0")
            {
                // With no parent there is nothing to measure from, so the parent type and the
                // distance are cleared.
                rod.parentType = string.Empty;
                rod.Distance = string.Empty;

                #region 杆塔编号
                //获取杆塔编号
                poleCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId, addPoint.ReformFlag);

                //获取本次编号周期中的最后一个杆塔的父节点
                var maxPole = _pointBll.GetMaxCodePoint(addPoint.SurveyId, addPoint.ReformFlag);

                // Cells are inherited from the highest-coded point only when its type matches the
                // new point's type; a null maxPole gives a null type here, so nothing is
                // inherited.
                if (IsSamePointType(addPoint.Type, maxPole?.Type))
                {
                    parentList = _pointBll.GetCellModelByMainId(maxPole.Id);
                }
                #endregion
            }
            else
            {
                #region 确定杆塔code
                //地理距离
                PointInfo parentCode = _pointBll.FindPointInfo(addPoint.Parent);

                // FindPointInfo must return a point for this Parent, because its fields are read
                // without a null check.
                rod.parentType = parentCode.Type;
                // The distance is stored as text, computed from the new point's coordinates to the
                // parent's coordinates.
                rod.Distance = CoordinateUtils.CalCoodinateDistance(
                    new Coordinate(addPoint.Latitude, addPoint.Longitude),
                    new Coordinate(parentCode.Latitude,
                    parentCode.Longitude)).ToString();

                // The pole code is taken from the parent point rather than from the last edited
                // point.
                poleCode = GetBasePileCode(parentCode, addPoint.SurveyId, addPoint.ReformFlag);
                // Defaults used only for rods created under a parent; InitRodDetailSub may still
                // change LoopNumber.
                rod.LoopNumber = "1";
                rod.RodHeight = "10";
                #endregion

                // Cells are inherited only from a parent of the same point type.
                if (IsSamePointType(addPoint.Type, parentCode.Type))
                {
                    parentList = _pointBll.GetCellModelByMainId(parentCode.Id);
                }
            }
            #endregion

            // The pole code found in either branch is turned into the RodCode by the PileBase
            // helper.
            rod.RodCode = GenUsefulPileCode(addPoint.SurveyId, poleCode, addPoint.ReformFlag);
            #endregion

            // If no same-type cells were found, the freshly initialised rod is returned as it
            // stands.
            if (parentList.Count > 0)
            {
                return InitRodDetailSub(rod, parentList);
            }
            #endregion

            #endregion

            return rod;
        }

        /// <summary>
        /// Fills property values from the "rodMeta" metadata group; isForcedInitial is passed
        /// unchanged to each update.
        /// </summary>
        public void InitSelectValue(PointDetail rod, bool isForcedInitial = false)
        {
            rod = (RodDetail)rod;
            // The metadata and the property list are fetched once and shared by every enum value
            // in the loop.
            var metaDic = MetaDataUtils.GetSurveyMetaDataByGroup("rodMeta");
            var metaFields = rod.GetType().GetRuntimeProperties();

            //按元数据逐项初始化属性值
            foreach (RodMetaEnum value in Enum.GetValues(typeof(RodMetaEnum)))
            {
                // Called once for each RodMetaEnum value, with the rod's runtime properties and
                // the metadata dictionary.
                ReflexUtils.UpdateMemberValue(rod, value, metaFields, metaDic, isForcedInitial);
            }
        }

        /// <summary>
        /// 初始化防雷接地连接点主数据
        /// </summary>
        /// <param name="rodDetail"></param>
        /// <param name="inheritsRodDetail"></param>
        /// <returns></returns>
        RodDetail InitRodDetailSub(RodDetail rodDetail, List<CellModelInfoForPoint> inheritsRodDetail)
        {
            // The inherited object takes the place of the freshly built rod; the fields below
            // overwrite the ones that must belong to the new point.
            var rod = (RodDetail)inheritsRodDetail;

            /*设定属于哪个节点*/

            rod.RodCode = rodDetail.RodCode;

            //承上
            if (string.IsNullOrEmpty(rodDetail.Parent) || rodDetail.Parent == "0")
            {
                // The loop-number rule runs before Parent is overwritten, so rod.Parent below
                // still holds the inherited point's parent.
                rod.LoopNumber = null; //为了让圈号和杆塔号一致，下一个杆塔，圈号为空
            }
            else if (string.IsNullOrEmpty(rod.Parent) || rod.Parent == "0" || string.IsNullOrEmpty(rod.LoopNumber))
            {
                // Covers a new rod with a parent whose source had no parent or no loop number, so
                // numbering starts at "1"; otherwise the inherited loop number is kept.
                rod.LoopNumber = "1";
            }
            // Parent and parentType always come from the new rod, whichever loop-number branch
            // ran.
            rod.Parent = rodDetail.Parent;
            rod.parentType = rodDetail.parentType;

            // PointInfoId and MainId both take the new rod's MainId, which ties the inherited
            // values to the new point.
            rod.PointInfoId = rodDetail.MainId;
            rod.MainId = rodDetail.MainId;

            //竖下
            rod.Code = rodDetail.Code;

            // Remarks, file path and survey time are per-measurement values, so they are reset
            // rather than inherited.
            rod.Remarks = string.Empty;
            rod.FilePath = string.Empty;
            // The survey time is the current local time in the "yyyy-MM-dd HH:mm:ss" format.
            rod.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

            //继承距离
            rod.Distance = rodDetail.Distance;

            #region 继承基础信息的属性
            // These base values come from the new rod, not from the inherited point.
            rod.isExistence = rodDetail.isExistence;
            rod.RodType = rodDetail.RodType;
            rod.Altitude = rodDetail.Altitude;
            //初始化开关柜状态：0：无 1：有
            rod.Switchgear = "0";

            //初始化开关柜状态-状态-电气元件设备编号:-开合状态:
            rod.SwitchState = null;
            // The remaining switch values are cleared, so a new point starts with no switch
            // details.
            rod.SwitchModel = null;
            rod.BrokenFlag = null;
            #endregion

            return rod;
        }

        /// <summary>
        /// 根据坐标点获取防雷接地检查的数据
        /// </summary>
        /// <param name="point">坐标点数据</param>
        /// <returns></returns>
        public RodDetail GetRodDetailByMainId(PointInfo point)
        {
            // Looks up the stored record whose MainId equals the point's Id and casts it to
            // RodDetail.
            RodDetail detail = (RodDetail)CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);

            #region 赋值
            // The survey id comes from the point, and the survey time is stamped at read time, not
            // taken from storage.
            detail.SureyInfoId = point.SurveyId;
            detail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            #endregion

            return detail;
        }

        /// <summary>
        /// The order matters: the point and its cells are saved first, then the loop start code is
        /// updated, then the segments are changed.
        /// </summary>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList)
        {
            #region 杆塔数据
            // Stores the point together with its cell list before any loop or segment work uses
            // them.
            SaveSinglePointInfo(point, cellModelList);
            #endregion

            //更新指标的节点(插竖)
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);

            // A point without a parent loses every segment that ends at it; one with a parent has
            // its loop segments saved again.
            if (!point.IsExistParent)
            {
                //无父节点时删除线段
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            }
        }

        /// <summary>
        /// 获取用于查看测量数据详情的数据
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            // Builds a read-only summary from the point's stored cells, which are looked up by the
            // point's Id.
            PointSurveyInfo pointSurveyInfo = new PointSurveyInfo();
            List<CellModelInfoForPoint> cellModelInfoForPoints = _pointBll.GetCellModelByMainId(point.Id);
            //类型
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            //防雷接地编号
            pointSurveyInfo.IsShowCodeName = true;
            // PointType is null when point.Type is not a key of PointTypeDics, because
            // FirstOrDefault then returns the default pair.
            pointSurveyInfo.CodeValue = PointTypeConsts.GetPointCode(cellModelInfoForPoints);
            //防雷接地类型
            pointSurveyInfo.TypeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoForPoints, "ROD_TYPE");
            //杆塔距离
            pointSurveyInfo.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoForPoints, "DISTANCE", "Key", "FormLabel");
            //杆塔编号
            var parent = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoForPoints, "PARENT");
            //获取杆塔编号
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(parent);
            //计算距离
            var parentPoint = _pointBll.FindPointInfo(parent);
            // The distance is recomputed from coordinates instead of read from the stored DISTANCE
            // cell, and it is empty when the parent point is not found.
            pointSurveyInfo.Distance = parentPoint == null || point == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(parentPoint.Latitude, parentPoint.Longitude, point.Latitude, point.Longitude).ToString();
            //获取开关柜类型
            pointSurveyInfo.SwitchType = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoForPoints, "SWITCHGEAR_TYPE");

            return pointSurveyInfo;
        }

        /// <summary>
        /// Turns one point's cell rows into a to-do list entry; the list must not be empty, because
        /// FirstOrDefault's result is used directly.
        /// </summary>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            //待办列表对应对象构造
            #region 待办列表对象
            PointListEntity pointList = new PointListEntity();
            // SortCode and PointId are read from the first row only, so all rows are expected to
            // belong to the same point.
            pointList.SortCode = cellModelInfoList.FirstOrDefault().SortCode;
            pointList.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ROD_CODE");
            // The stored ROD_TYPE value is resolved to its description through the "rodMeta" group
            // with key "GTLX".
            var rodValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ROD_TYPE");
            //类型描述
            pointList.PointType = MetaDataUtils.GetSurveyMetaDataByKey(rodValue, "rodMeta", "GTLX");
            //点状态
            var pointStateValue = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "ROD_STATE");
            // The state is resolved the same way, using key "GTZT".
            pointList.PointState = MetaDataUtils.GetSurveyMetaDataByKey(pointStateValue, "rodMeta", "GTZT");
            pointList.PointId = cellModelInfoList.FirstOrDefault().MainId;
            #endregion

            return pointList;
        }
    }
}
