/*
 * Builds and prepares crossarm detail records for survey points, following the same flow as the
 * other line-type classes. GetPileInstanceByPoint makes a blank detail keyed by the point's Id and
 * runs InitMain. InitMain assigns the point code, parent data and a crossarm code, and may rebuild
 * the detail from a same-type source's cells through InitCrossarmDetailSub. Altitude and dropdown
 * defaults are applied last. Unlike the cable and optical-cable classes, no loop number is set or
 * inherited, and dropdown initialisation is never forced.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;
using System.Reflection;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 电力横担业务处理类
    /// </summary>
    public class CrossarmBLL : PileBase, ICrossarmBLL
    {
        /// <summary>
        /// Single shared instance created with the class; GetInstance returns it to every caller.
        /// </summary>
        private static readonly CrossarmBLL _instance = new CrossarmBLL();

        private readonly CrossarmInfoTransform _crossarmInfoTransform = CrossarmInfoTransform.GetInstance();

        public static CrossarmBLL GetInstance()
        {
            // The fallback construction runs only while the static field is null.
            return _instance ?? new CrossarmBLL();
        }

        #region Rebuild

        /// <summary>
        /// 电力横担结构化对象转换成单元格数据
        /// </summary>
        /// <param name="model"></param> 
        /// <returns>单元格数据列表</returns>
        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            // Casting to CrossarmDetailForConstruct throws InvalidCastException for any other
            // detail type.
            return _crossarmInfoTransform.GetPoFromVo((CrossarmDetailForConstruct)model);
        }

        /// <summary>
        /// 根据电力横担坐标信息，获取电力横担对象
        /// </summary>
        /// <param name="addPoint">杆塔坐标信息</param>
        /// <param name="altitude">海拔数据</param> 
        /// <returns>电力横担对象</returns>
        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint,
            double altitude, PointInfoForConstruct lastEditPoint)
        {
            var crossarm = new CrossarmDetailForConstruct
            {
                MainId = addPoint.Id,
                PointInfoId = addPoint.Id,
                isExistence = false,
            };
            //初始化主体信息
            crossarm = InitMain(crossarm, addPoint, lastEditPoint);

            //--- 修正 ---//
            crossarm.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            //初始化下拉列表
            InitSelectValue(crossarm);

            return crossarm;
        }

        /// <summary>
        /// 初始化电力横担主体信息
        /// </summary>
        /// <param name="baseDetail">电力横担基础实体信息</param>
        /// <param name="addPoint">坐标信息</param>
        /// <param name="lastEditPoint">最后编辑的坐标信息</param>
        /// <returns>电力横担主体信息</returns>
        public CrossarmDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint,
            PointInfoForConstruct lastEditPoint)
        {
            var crossarm = (CrossarmDetailForConstruct)baseDetail;
            // Records with no MainId, or ones that already exist, come back unchanged, with no
            // codes assigned.
            if (string.IsNullOrEmpty(crossarm.MainId) || crossarm.isExistence)
            {
                return crossarm;
            }
            crossarm.Parent = addPoint.Parent;
            // The point Code comes from the survey and is independent of the CrossarmCode derived
            // further down.
            crossarm.Code = _pointBll.GenerateCode(addPoint.SurveyId);

            //根据杆塔号生成可用的横担编号
            var basePileCode = string.Empty;

            //初始化杆塔的填写数据（补飘）
            var inheritsCrossarmDetail = new List<CellModelInfoForPoint>();

            // Empty or "0" counts as no parent. The last edited point then supplies the base code,
            // and the survey's highest-coded record is the inheritance candidate.
            if (string.IsNullOrEmpty(crossarm.Parent) || crossarm.Parent == "0")//无父级杆塔
            {
                crossarm.parentType = string.Empty;
                crossarm.Distance = string.Empty;

                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId);

                //获取库中编号最大的记录
                var maxCodePointInfo = _pointBll.GetMaxCodePoint(addPoint.SurveyId);

                // A missing max-code record gives a null type here; its Id is read only once the
                // types match.
                if (IsSamePointType(addPoint.Type, maxCodePointInfo?.Type))//父级与本级类型必须是相同，backstagePile
                {
                    inheritsCrossarmDetail = _pointBll.GetCellModelByMainId(maxCodePointInfo.Id);
                }
            }
            else
            {
                // The parent supplies the type, the distance to the new point (kept as a string)
                // and the base pile code.
                var parentPointInfo = _pointBll.GetSinglePointInfo(crossarm.Parent);
                crossarm.parentType = parentPointInfo.Type;
                crossarm.Distance = UtilsForBll.GetDistanceForPoint(
                    new Coordinate(addPoint.Latitude, addPoint.Longitude),
                    new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
                basePileCode = GetBasePileCode(parentPointInfo, addPoint.SurveyId);

                // Only a parent of the same point type passes its cells on; otherwise the crossarm
                // keeps the fresh values.
                if (IsSamePointType(addPoint.Type, parentPointInfo.Type))
                {
                    inheritsCrossarmDetail = _pointBll.GetCellModelByMainId(parentPointInfo.Id);
                }
            }
            //可用编号，如果库里有相同编号的，继续＋1，有空号的，就可以使用这个编号，防止断号问题这样处理
            crossarm.CrossarmCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode);

            //继承父级杆塔填写数据
            if (inheritsCrossarmDetail.Count > 0)
            {
                // Returns the rebuilt object rather than crossarm, so callers must take the return
                // value.
                return InitCrossarmDetailSub(crossarm, inheritsCrossarmDetail);
            }

            return crossarm;
        }


        /// <summary>
        /// 初始化电力横担下拉列表
        /// </summary>
        /// <param name="crossarm">电力横担实体对象</param>
        public void InitSelectValue(CrossarmDetailForConstruct crossarm)
        {
            // The runtime property list is read once. Each CrossarmMetaEnum value then applies the
            // "crossarmMeta" group with forcing always off.
            var crossarmDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("crossarmMeta");
            var proLists = crossarm.GetType().GetRuntimeProperties();
            foreach (CrossarmMetaEnum enumItem in Enum.GetValues(typeof(CrossarmMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(crossarm, enumItem, proLists, crossarmDropMetas, false);
            }
        }

        /// <summary>
        /// 初始化电力横担子级
        /// </summary>
        /// <param name="crossarmDetail">杆塔当前设备信息</param>
        /// <param name="inheritsCrossarmDetail">继承类型</param> 
        /// <returns>电力横担单条信息</returns>
        private CrossarmDetailForConstruct InitCrossarmDetailSub(CrossarmDetailForConstruct crossarmDetail,
            List<CellModelInfoForPoint> inheritsCrossarmDetail)
        {
            // Inherited cells form the new object, and the identity and location fields below then
            // replace the source's. The loop number is left as inherited, since crossarms do not
            // carry the special handling used for cables.
            var model = _crossarmInfoTransform.GetCrossarmDetailFormPo(inheritsCrossarmDetail);

            model.CrossarmCode = crossarmDetail.CrossarmCode;
            model.Parent = crossarmDetail.Parent;
            model.PointInfoId = crossarmDetail.MainId;
            model.MainId = crossarmDetail.MainId;
            model.Code = crossarmDetail.Code;
            model.Remarks = crossarmDetail.Remarks;
            model.FilePath = crossarmDetail.FilePath;
            // The survey time is always the current local time in "yyyy-MM-dd HH:mm:ss" form,
            // never the source's.
            model.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            model.Distance = crossarmDetail.Distance;
            model.isExistence = crossarmDetail.isExistence;
            model.parentType = crossarmDetail.parentType;

            return model;
        }

        #endregion
    }
}
