/*
 * Builds and prepares power-cable detail records for survey points. GetPileInstanceByPoint creates
 * a blank detail keyed by the point's Id and passes it through InitMain, which fills in the
 * parent, codes and distance. With no parent, InitMain links the cable to the survey's
 * highest-coded record. When that source has the same point type, InitCableDetailSub turns its
 * cell rows back into a detail and reuses its values. Altitude and dropdown defaults are applied
 * last, and ConvertPileInstanceToDynamic flattens a detail back into cell rows through the same
 * CableInfoTransform.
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
    /// 电力电缆业务处理类
    /// </summary>
    public class CableBLL : PileBase, ICableBLL
    {
        /// <summary>
        /// Created once for the class; GetInstance hands out this object, so all callers share one
        /// instance and its transform.
        /// </summary>
        private static readonly CableBLL _instance = new CableBLL();

        private readonly CableInfoTransform _cableInfoTransform = CableInfoTransform.GetInstance();

        public static CableBLL GetInstance()
        {
            // A new object is made only if the static field is still null; otherwise every call
            // returns the same instance.
            return _instance ?? new CableBLL();
        }

        #region Rebuild

        /// <summary>
        /// 电力电缆结构化对象转换成单元格数据
        /// </summary>
        /// <param name="model"></param> 
        /// <returns>单元格数据列表</returns>
        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            // The cast throws InvalidCastException for any other detail type, so only cable
            // details may be passed here.
            return _cableInfoTransform.GetPoFromVo((CableDetailForConstruct)model);
        }

        /// <summary>
        /// 根据电力电缆坐标信息，获取电力电缆对象
        /// </summary>
        /// <param name="addPoint">杆塔坐标信息</param>
        /// <param name="altitude">海拔数据</param> 
        /// <returns>电力电缆对象</returns>
        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint,
            double altitude, PointInfoForConstruct lastPoint)
        {
            var cable = new CableDetailForConstruct();
            cable.MainId = addPoint.Id;
            cable.PointInfoId = addPoint.Id;
            // isExistence is false so that InitMain does not return early. Altitude and dropdowns
            // are set after InitMain because it can return a new object rebuilt from inherited
            // cells, and that object takes no Altitude from this blank one.
            cable.isExistence = false;

            //初始化主体信息
            cable = InitMain(cable, addPoint, lastPoint);

            //--- 修正 ---//
            cable.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            //初始化下拉列表
            InitSelectValue(cable);

            return cable;
        }


        /// <summary>
        /// 初始化电力电缆主体信息
        /// </summary>
        /// <param name="baseDetail">基础实体信息</param>
        /// <param name="addPoint">坐标信息</param>
        /// <param name="lastEditPoint">最后编辑的坐标信息</param>
        /// <returns>电力电缆主体信息</returns>
        public new CableDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint,
            PointInfoForConstruct lastEditPoint)
        {
            var cable = (CableDetailForConstruct)baseDetail;
            // An empty MainId or an already existing record is returned untouched: no parent, code
            // or inherited data is applied.
            if (string.IsNullOrEmpty(cable.MainId) || cable.isExistence)
            {
                return cable;
            }
            cable.Parent = addPoint.Parent;
            // This point Code is separate from the CableCode assigned further down from the base
            // pile code.
            cable.Code = _pointBll.GenerateCode(addPoint.SurveyId);

            //根据杆塔号生成可用的电缆编号
            var basePileCode = string.Empty;

            //初始化杆塔的填写数据（补飘）
            var inheritsCableDetail = new List<CellModelInfoForPoint>();

            // Both an empty value and "0" mean no parent; the base code then comes from the last
            // edited point instead of a parent.
            if (string.IsNullOrEmpty(cable.Parent) || cable.Parent == "0")//无父级杆塔
            {
                cable.parentType = string.Empty;
                cable.Distance = string.Empty;

                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId);

                //获取库中编号最大的记录 
                var maxCodePointInfo = _pointBll.GetMaxCodePoint(addPoint.SurveyId);

                // maxCodePointInfo may be null, so only its Type is read through ?. here; its Id
                // is read only after the type check passes.
                if (IsSamePointType(addPoint.Type, maxCodePointInfo?.Type))//父级与本级类型必须是相同，backstagePile
                {
                    inheritsCableDetail = _pointBll.GetCellModelByMainId(maxCodePointInfo.Id);
                }
            }
            else
            {
                // With a parent, the parent's type, its distance from the new point (stored as
                // text) and its pile code all feed the new cable.
                var parentPointInfo = _pointBll.GetSinglePointInfo(cable.Parent);
                cable.parentType = parentPointInfo.Type;
                cable.Distance = UtilsForBll.GetDistanceForPoint(
                    new Coordinate(addPoint.Latitude, addPoint.Longitude),
                    new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
                basePileCode = GetBasePileCode(parentPointInfo, addPoint.SurveyId);

                //本级与父级线路回数是相同的
                cable.LoopNumber = "1";
                // Cells are inherited only from a parent of the same point type; otherwise the
                // values set above stand alone.
                if (IsSamePointType(addPoint.Type, parentPointInfo.Type))
                {
                    inheritsCableDetail = _pointBll.GetCellModelByMainId(parentPointInfo.Id);
                }
            }

            //可用编号，如果库里有相同编号的，继续＋1，有空号的，就可以使用这个编号，防止断号问题这样处理
            cable.CableCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode);

            //继承父级杆塔填写数据
            if (inheritsCableDetail.Count > 0)
            {
                // The rebuilt object, not cable, is returned, so callers must use the return
                // value.
                return InitCableDetailSub(cable, inheritsCableDetail);
            }

            return cable;
        }

        /// <summary>
        /// 初始化电力电缆下拉列表
        /// </summary>
        /// <param name="cable">电力电缆实体对象</param>
        public void InitSelectValue(PointDetailForConstruct cable, bool isForcedInitial = false)
        {
            // Reassigning the parameter only performs a checked cast: a non-cable detail throws
            // here before any metadata is loaded.
            cable = (CableDetailForConstruct)cable;
            var cableDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("cableMeta");
            var proLists = cable.GetType().GetRuntimeProperties();
            // The property list is read once. Each CableMetaEnum value is then applied against the
            // "cableMeta" group, with isForcedInitial passed straight through.
            foreach (CableMetaEnum enumItem in Enum.GetValues(typeof(CableMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(cable, enumItem, proLists, cableDropMetas, isForcedInitial);
            }
        }

        /// <summary>
        /// 初始化电力电缆子级
        /// </summary>
        /// <param name="cableDetail">杆塔当前设备信息</param>
        /// <param name="inheritsCableDetail">继承类型</param> 
        /// <returns>电力电缆单条信息</returns>
        private CableDetailForConstruct InitCableDetailSub(CableDetailForConstruct cableDetail,
            List<CellModelInfoForPoint> inheritsCableDetail)
        {
            // The source's cells form the base object. Identity, codes, remarks, file path,
            // distance and parent type are then overwritten from the current detail, so only the
            // remaining fields are inherited.
            var model = _cableInfoTransform.GetCableInfoFormPo(inheritsCableDetail);

            model.CableCode = cableDetail.CableCode;
            model.Parent = cableDetail.Parent;
            model.PointInfoId = cableDetail.MainId;
            model.MainId = cableDetail.MainId;
            model.Code = cableDetail.Code;
            model.Remarks = cableDetail.Remarks;
            model.FilePath = cableDetail.FilePath;
            // Survey time is never inherited; it is stamped with the current local time as a
            // 19-character "yyyy-MM-dd HH:mm:ss" string.
            model.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            model.Distance = cableDetail.Distance;
            model.isExistence = cableDetail.isExistence;
            model.parentType = cableDetail.parentType;
            // The inherited LoopNumber survives only when there is a parent and the source had a
            // value. For example, Parent "P1" with an inherited "2" keeps "2". Parent "0", or an
            // empty inherited value, takes the current detail's value, which InitMain sets to "1"
            // whenever a parent exists.
            if (string.IsNullOrEmpty(cableDetail.Parent) || cableDetail.Parent == "0" || string.IsNullOrEmpty(model.LoopNumber))
            {
                model.LoopNumber = cableDetail.LoopNumber;
            }

            return model;
        }

        #endregion
    }
}
