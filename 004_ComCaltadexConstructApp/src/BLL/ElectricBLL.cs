/*
 * Builds and prepares optical-cable detail records for survey points. GetPileInstanceByPoint
 * creates a blank detail keyed by the point's Id and passes it through InitMain. InitMain sets the
 * point code and parent data and derives an ElectricCode from the parent's or the last edited
 * point's pile code. When a same-type source exists, it rebuilds the detail from that source's
 * cells in InitElectricDetailSub. Altitude and dropdown defaults are set on whatever object comes
 * back. ConvertPileInstanceToDynamic turns a detail into cell rows through the shared
 * ElectricInfoTransform.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.CommonUtils;
using System.Reflection;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 电力光缆业务处理类
    /// </summary>
    public class ElectricBLL : PileBase, IElectricBLL
    {
        /// <summary>
        /// The one instance that GetInstance hands out, created with the class.
        /// </summary>
        private static readonly ElectricBLL _instance = new ElectricBLL();

        private readonly ElectricInfoTransform _electricInfoTransform = ElectricInfoTransform.GetInstance();

        public static ElectricBLL GetInstance()
        {
            // A new object is built only while the static field is null.
            return _instance ?? new ElectricBLL();
        }


        #region Rebuild

        /// <summary>
        /// 电力光缆结构化对象转换成单元格数据
        /// </summary>
        /// <param name="model"></param> 
        /// <returns>单元格数据列表</returns>
        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            // The cast throws InvalidCastException unless the detail is an
            // ElectricDetailForConstruct.
            return _electricInfoTransform.GetPoFromVo((ElectricDetailForConstruct)model);
        }

        /// <summary>
        /// 根据电力光缆坐标信息，获取电力光缆对象
        /// </summary>
        /// <param name="addPoint">杆塔坐标信息</param>
        /// <param name="altitude">海拔数据</param> 
        /// <returns>电力光缆对象</returns>
        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint,
            double altitude, PointInfoForConstruct lastPoint)
        {
            var electric = new ElectricDetailForConstruct();

            electric.MainId = addPoint.Id;
            electric.PointInfoId = addPoint.Id;
            // isExistence is false so InitMain does its work; altitude and dropdowns come
            // afterwards because InitMain may hand back a new object rebuilt from inherited cells.
            electric.isExistence = false;

            //初始化主体信息
            electric = InitMain(electric, addPoint, lastPoint);

            //--- 修正 ---//
            electric.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            //初始化下拉列表
            InitSelectValue(electric);

            return electric;
        }


        /// <summary>
        /// 初始化电力光缆主体信息
        /// </summary>
        /// <param name="baseDetail">基础实体信息</param>
        /// <param name="addPoint">坐标信息</param>
        /// <param name="lastEditPoint">最后编辑的坐标信息</param>
        /// <returns>电力光缆主体信息</returns>
        public new ElectricDetailForConstruct InitMain(PointDetailForConstruct baseDetail,
            PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint)
        {
            var electric = (ElectricDetailForConstruct)baseDetail;
            // An empty MainId or an existing record is returned as is, with no codes or inherited
            // data.
            if (string.IsNullOrEmpty(electric.MainId) || electric.isExistence)
            {
                return electric;
            }
            electric.Parent = addPoint.Parent;
            // The point Code is taken from the survey; the ElectricCode is assigned separately
            // below.
            electric.Code = _pointBll.GenerateCode(addPoint.SurveyId);

            //根据杆塔号生成可用的光缆编号
            var basePileCode = string.Empty;

            //初始化杆塔的填写数据（补飘）
            var inheritsElectricDetail = new List<CellModelInfoForPoint>();

            // Empty and "0" both mean no parent. In this branch Parent itself, not parentType, is
            // cleared, so a "0" becomes an empty string and parentType keeps whatever the new
            // object held.
            if (string.IsNullOrEmpty(electric.Parent) || electric.Parent == "0")//无父级杆塔
            {
                electric.Parent = string.Empty;
                electric.Distance = string.Empty;

                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId);

                //获取库中编号最大的记录
                var maxCodePointInfo = _pointBll.GetMaxCodePoint(addPoint.SurveyId);

                // maxCodePointInfo can be null, so its type is read with ?.; its Id is used only
                // after the types match.
                if (IsSamePointType(addPoint.Type, maxCodePointInfo?.Type))//父级与本级类型必须是相同，backstagePile
                {
                    inheritsElectricDetail = _pointBll.GetCellModelByMainId(maxCodePointInfo.Id);
                }
            }
            else
            {
                // addPoint.Parent equals electric.Parent here, since it was copied just above. The
                // parent supplies the type, the distance as text and the base pile code.
                var parentPointInfo = _pointBll.GetSinglePointInfo(addPoint.Parent);
                electric.parentType = parentPointInfo.Type;
                electric.Distance = UtilsForBll.GetDistanceForPoint(
                    new Coordinate(addPoint.Latitude, addPoint.Longitude),
                    new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
                basePileCode = GetBasePileCode(parentPointInfo, addPoint.SurveyId);

                //本级与父级线路回数是相同的
                electric.LoopNumber = "1";

                // Cells are inherited only when the new point and the parent share a point type.
                if (IsSamePointType(addPoint.Type, parentPointInfo.Type))
                {
                    inheritsElectricDetail = _pointBll.GetCellModelByMainId(parentPointInfo.Id);
                }
            }

            //可用编号，如果库里有相同编号的，继续＋1，有空号的，就可以使用这个编号，防止断号问题这样处理
            electric.ElectricCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode);

            //继承父级杆塔填写数据
            if (inheritsElectricDetail.Count > 0)
            {
                // The returned object may be the rebuilt one, not electric, so callers must use
                // the return value.
                return InitElectricDetailSub(electric, inheritsElectricDetail);
            }

            return electric;
        }


        /// <summary>
        /// 初始化电力光缆下拉列表
        /// </summary>
        /// <param name="electric">电力光缆实体对象</param>
        public void InitSelectValue(PointDetailForConstruct electric, bool isForcedInitial = false)
        {
            // The reassignment is only a checked cast, so a detail of another type throws before
            // metadata is read.
            electric = (ElectricDetailForConstruct)electric;
            var electricDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("electricMeta");
            var proLists = electric.GetType().GetRuntimeProperties();
            // Properties are read once. Each ElectricMetaEnum value is then applied from the
            // "electricMeta" group, passing isForcedInitial through unchanged.
            foreach (ElectricMetaEnum enumItem in Enum.GetValues(typeof(ElectricMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(electric, enumItem, proLists, electricDropMetas, isForcedInitial);
            }
        }

        /// <summary>
        /// 初始化电力光缆子级
        /// </summary>
        /// <param name="electricDetail">杆塔当前设备信息</param>
        /// <param name="inheritsElectricDetail">继承类型</param> 
        /// <returns>电力光缆单条信息</returns>
        private ElectricDetailForConstruct InitElectricDetailSub(ElectricDetailForConstruct electricDetail,
            List<CellModelInfoForPoint> inheritsElectricDetail)
        {
            // Source cells form the new object, and the current detail's identity, codes, remarks,
            // file path, distance and parent type replace the inherited ones.
            var model = _electricInfoTransform.GetElectricFormPo(inheritsElectricDetail);

            model.ElectricCode = electricDetail.ElectricCode;
            model.Parent = electricDetail.Parent;
            model.PointInfoId = electricDetail.MainId;
            model.MainId = electricDetail.MainId;
            model.Code = electricDetail.Code;
            model.Remarks = electricDetail.Remarks;
            model.FilePath = electricDetail.FilePath;
            // The survey time is always reset to the current local time rather than kept from the
            // source.
            model.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            model.Distance = electricDetail.Distance;
            model.isExistence = electricDetail.isExistence;
            model.parentType = electricDetail.parentType;
            // The inherited LoopNumber is kept only when a parent exists and the source had a
            // value. For example, with Parent "P1" and an inherited "3", it stays "3". With no
            // parent, or an empty inherited value, it takes the current detail's LoopNumber, which
            // InitMain sets to "1" whenever there is a parent.
            if (string.IsNullOrEmpty(electricDetail.Parent) || electricDetail.Parent == "0" || string.IsNullOrEmpty(model.LoopNumber))
            {
                model.LoopNumber = electricDetail.LoopNumber;
            }

            return model;
        }

        #endregion
    }
}
