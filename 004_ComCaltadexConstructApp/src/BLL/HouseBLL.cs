/*
 * Builds and prepares house detail records for survey points. GetPileInstanceByPoint creates a
 * blank detail keyed by the point's Id, runs InitMain, then sets the altitude and dropdown
 * defaults from "houseMeta". InitMain assigns a survey code and, when the point has a parent of
 * the same point type, rebuilds the detail from the parent's cells. Unlike the line-type classes,
 * no pile code or distance is produced, and a house without a parent inherits nothing. GetNameCode
 * passes a name lookup to the shared base class.
 */
using System;
using System.Collections.Generic;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System.Reflection;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 电力房屋业务处理类
    /// </summary>
    public class HouseBLL : PileBase, IHouseBLL
    {
        /// <summary>
        /// The single instance returned by GetInstance, created with the class.
        /// </summary>
        private static readonly HouseBLL _instance = new HouseBLL();

        private readonly HouseInfoTransform _houseInfoTransform = HouseInfoTransform.GetInstance();

        public static HouseBLL GetInstance()
        {
            // Builds a new object only while the static field is null.
            return _instance ?? new HouseBLL();
        }

        #region Rebuild

        /// <summary>
        /// 电力房屋结构化对象转换成单元格数据
        /// </summary>
        /// <param name="model"></param> 
        /// <returns>单元格数据列表</returns>
        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            // The cast throws InvalidCastException for any detail that is not a house.
            return _houseInfoTransform.GetPoFromVo((HouseDetailForConstruct)model);
        }

        /// <summary>
        /// 初始化电力房屋主体信息
        /// </summary>
        /// <param name="baseDetail">基础实体信息</param>
        /// <param name="addPoint">坐标信息</param> 
        /// <returns>电力房屋主体信息</returns>
        public HouseDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint)
        {
            var house = (HouseDetailForConstruct)baseDetail;
            // A record with no MainId, or one that already exists, is returned unchanged.
            if (string.IsNullOrEmpty(house.MainId) || house.isExistence)
            {
                return house;
            }
            house.Parent = addPoint.Parent;
            house.Code = _pointBll.GenerateCode(addPoint.SurveyId);

            //初始化杆塔的填写数据（补飘）
            var inheritsHouseDetail = new List<CellModelInfoForPoint>();

            // Empty or "0" means no parent, and in that case the house keeps its fresh values with
            // nothing inherited.
            if (string.IsNullOrEmpty(house.Parent) || house.Parent == "0")//无父级杆塔
            {
                house.parentType = string.Empty;
            }
            else
            {
                var parentPointInfo = _pointBll.GetSinglePointInfo(addPoint.Parent);
                house.parentType = parentPointInfo.Type;
                // Only a parent of the same point type passes its cell data on.
                if (IsSamePointType(addPoint.Type, parentPointInfo.Type))
                {
                    inheritsHouseDetail = _pointBll.GetCellModelByMainId(parentPointInfo.Id);
                }
            }

            //继承父级杆塔填写数据
            if (inheritsHouseDetail.Count > 0)
            {
                // Returns the rebuilt object, so callers must use the value InitMain returns
                // rather than the one passed in.
                return InitHouseDetailSub(house, inheritsHouseDetail);
            }

            return house;
        }

        /// <summary>
        /// 初始化电力房屋子级
        /// </summary>
        /// <param name="houseDetail">杆塔当前设备信息</param>
        /// <param name="inheritsHouseDetail">继承类型</param> 
        /// <returns>电力房屋单条信息</returns>
        private HouseDetailForConstruct InitHouseDetailSub(HouseDetailForConstruct houseDetail,
            List<CellModelInfoForPoint> inheritsHouseDetail)
        {
            // Inherited cells form the new object, and the current house's identity, code, remarks
            // and file path then replace the source's.
            var model = HouseInfoTransform.GetInstance().GetHouseDetailFormPo(inheritsHouseDetail);

            model.Parent = houseDetail.Parent;
            model.PointInfoId = houseDetail.MainId;
            model.MainId = houseDetail.MainId;
            model.Code = houseDetail.Code;
            model.Remarks = houseDetail.Remarks;
            model.FilePath = houseDetail.FilePath;
            model.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            // Distance and HouseName are cleared rather than inherited, so a copied house never
            // carries over the parent's distance or name.
            model.Distance = string.Empty;
            model.HouseName = string.Empty;
            model.parentType = houseDetail.parentType;

            return model;
        }

        /// <summary>
        /// A new house at the point: InitMain's, with its altitude and the pickers' defaults.
        /// </summary>
        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            // The blank detail's isExistence is not set, so InitMain fills it only if the object's
            // default is false. Altitude and dropdowns are applied to the object InitMain returns.
            var house = InitMain(new HouseDetailForConstruct { MainId = addPoint.Id, PointInfoId = addPoint.Id }, addPoint);
            house.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            InitSelectValue(house);
            return house;
        }

        /// <summary>
        /// 初始化电力房屋下拉列表
        /// </summary>
        /// <param name="house">电力房屋实体对象</param>
        public void InitSelectValue(HouseDetailForConstruct house)
        {
            var houseDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("houseMeta");
            var proLists = house.GetType().GetRuntimeProperties();
            // Each HouseMetaEnum value is applied from "houseMeta" against the property list,
            // which is read once, with forcing off.
            foreach (HouseMetaEnum enumItem in Enum.GetValues(typeof(HouseMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(house, enumItem, proLists, houseDropMetas, false);
            }
        }

        /// <summary>
        /// 获取当前杆塔下设备名称对应的Code
        /// </summary>
        /// <param name="surveyId">调查ID</param>
        /// <param name="type">设备类型</param>
        /// <param name="key">设备名称</param>
        /// <returns>当前杆塔下设备名称对应的Code</returns>
        public int GetNameCode(string surveyId, string type, string key)
        {
            // Passes the survey, type and name straight to the base class lookup and returns its
            // result unchanged.
            return GetPointNameCode(surveyId, type, key);
        }
        #endregion
    }
}
