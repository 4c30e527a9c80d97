/*
 * Handles household-meter and entry-line crossarm points. It prepares a new point's HouseDetail
 * and inherits the parent's attribute rows when the parent has a matching type. It fills dropdown
 * values from "houseMeta", loads stored details while renaming crossarm keys to house keys, and
 * saves a point with its loop segments through LoopBLL. Crossarm records use CROSSARM_CODE and
 * CROSSARM_STATE where house records use HOUSE_NAME and HOUSE_STATE, so readers check both key
 * sets. Besides the static instance, the only shared state is the inherited _pointBll.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
namespace Com.Caltadex.App.BLL
{
    public class HouseBLL:PileBase,IHouseBLL
    {

        #region 属性

        /// <summary>
        /// Shared instance, created once when the type is initialized and handed out by
        /// GetInstance.
        /// </summary>
        static readonly HouseBLL _instance = new HouseBLL();

        #endregion

        #region 构造
        /// <summary>
        /// Returns the shared instance; the branch that builds a new, unshared HouseBLL runs only
        /// if the type-initialized field is null.
        /// </summary>
        public static HouseBLL GetInstance()
        {
            if (_instance == null)
            {
                return new HouseBLL();
            }
            return _instance;
        }
        #endregion

        #region 方法
        #region 初始化户表进户线横担数据 剔除电杆属性
        /// <summary>
        /// Prepares a HouseDetail for a point being added. When baseDetail has no MainId or is
        /// flagged as existing, the converted detail comes back without further changes. Otherwise
        /// it sets the parent, a new code and the distance "50", and may inherit attributes from
        /// the parent.
        /// </summary>
        public HouseDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            // baseDetail is converted once; every later assignment goes to this converted object.
            HouseDetail houseDetail = (HouseDetail)baseDetail;
            if (string.IsNullOrEmpty(baseDetail.MainId) || baseDetail.isExistence)
            {
                return houseDetail;
            }
            houseDetail.Parent = addPoint.Parent;
            // The code comes from _pointBll.GenerateCode for the point's survey and reform flag.
            houseDetail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            houseDetail.Distance = "50"; ;
            var cellModelInfoForPoints = new List<CellModelInfoForPoint>();
            // A null, empty or "0" parent counts as no parent, which leaves parentType empty and
            // nothing inherited.
            if (string.IsNullOrEmpty(houseDetail.Parent) || houseDetail.Parent == "0")
            {
                houseDetail.parentType = string.Empty;
            }
            else
            {
                //父点ID不被空，查询父点信息
                var parentPoint = _pointBll.FindPointInfo(addPoint.Parent);
                // parentType records the parent's type; FindPointInfo must find the parent, since
                // its Type is read directly.
                houseDetail.parentType = parentPoint.Type;
                // Rows are inherited only when IsSamePointType, inherited from PileBase, accepts
                // the new point's type together with the parent's type.
                if (IsSamePointType(addPoint.Type, parentPoint.Type))
                {//类型相同的点继承属性
                    cellModelInfoForPoints = _pointBll.GetCellModelByMainId(parentPoint.Id);
                }
            }
            // Inheritance happens only if the parent had rows; an empty list returns houseDetail
            // as prepared above.
            if (cellModelInfoForPoints.Count > 0)
            {
                return InitHouseDetailSub(houseDetail, cellModelInfoForPoints);
            }
            return houseDetail;
        }

        /// <summary>
        /// Builds the result from the parent's rows, then overwrites the identity fields with the
        /// new point's: parent, code, remarks, file path, MainId, PointInfoId and existence flag.
        /// HouseName is cleared so the parent's name is not copied, SureyTime is set to now, and
        /// Distance is reset to "50".
        /// </summary>
        private HouseDetail InitHouseDetailSub(HouseDetail houseDetail, List<CellModelInfoForPoint> inheritsHouseDetail)
        {
            HouseDetail inheritsHouse = (HouseDetail)inheritsHouseDetail;
            inheritsHouse.Parent = houseDetail.Parent;
            inheritsHouse.Code = houseDetail.Code;
            inheritsHouse.Remarks = houseDetail.Remarks;
            inheritsHouse.FilePath = houseDetail.FilePath;
            inheritsHouse.SureyTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            inheritsHouse.HouseName = string.Empty;
            inheritsHouse.parentType = houseDetail.parentType;
            inheritsHouse.PointInfoId = houseDetail.MainId;
            inheritsHouse.MainId = houseDetail.MainId;
            inheritsHouse.Distance = "50";
            inheritsHouse.isExistence = houseDetail.isExistence;
            return inheritsHouse;
        }
        #endregion 

        #region 初始化下拉表
        public void InitSelectValue(HouseDetail house)
        {
            // One "houseMeta" metadata load serves both the house and its nested houseTableDetail.
            var metaDataInfo = CommonUtils.MetaDataUtils.GetSurveyMetaDataByGroup("houseMeta");
            var houseProps = house.GetType().GetRuntimeProperties();
            foreach (HouseMetaEnum enumMeta in Enum.GetValues(typeof(HouseMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(house, enumMeta, houseProps, metaDataInfo);
            }
            // The same HouseMetaEnum members are applied a second time to houseTableDetail, using
            // that object's own runtime properties; houseTableDetail must not be null.
            var houseTableProps = house.houseTableDetail.GetType().GetRuntimeProperties();
            foreach (HouseMetaEnum enumMeta in Enum.GetValues(typeof(HouseMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(house.houseTableDetail, enumMeta, houseTableProps, metaDataInfo);
            }
        }

        /// <summary>
        /// Returns the larger of the name codes GetPointNameCode reports for "house"/HOUSE_NAME and
        /// for "crossarm"/CROSSARM_CODE, so houses and crossarms in one survey share a numbering;
        /// for example, 12 and 15 give 15.
        /// </summary>
        public int GetNameCode(string surveyId)
        {
            var houseNameCode = GetPointNameCode(surveyId, "house", "HOUSE_NAME");
            var crossArmCode = GetPointNameCode(surveyId, "crossarm", "CROSSARM_CODE");
            return houseNameCode > crossArmCode ? houseNameCode : crossArmCode;
        }
        #endregion

        /// <summary>
        /// 根据当前MainId查询对应属性信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public HouseDetail GetHouseDetailByMainId(PointInfo point)
        {
            // Rows are loaded as a list first, so keys can be renamed before the conversion.
            var cellModelInfoList = CellModelInfoForPointDao.Instance(DbEnum.Sqlite).GetByColumnValue("MainId", point.Id);
            var fileds = cellModelInfoList.Select(x => x.Key).ToList();
            // Crossarm rows are read as house rows by renaming CROSSARM_CODE to HOUSE_NAME and
            // CROSSARM_STATE to HOUSE_STATE. Only the first row with each key is renamed, and only
            // in memory.
            if (fileds.Contains("CROSSARM_CODE"))
            {
                cellModelInfoList.Find(x => x.Key == "CROSSARM_CODE").Key = "HOUSE_NAME";
            }
            if (fileds.Contains("CROSSARM_STATE"))
            {
                cellModelInfoList.Find(x => x.Key == "CROSSARM_STATE").Key = "HOUSE_STATE";
            }
            // The conversion runs after the renaming, so it sees house keys only.
            var houseDetail = (HouseDetail)cellModelInfoList;
            houseDetail.SureyInfoId = point.SurveyId;
            houseDetail.SureyTime = System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return houseDetail;
        }
        /// <summary>
        /// 保存点和线段信息
        /// </summary>
        /// <param name="cellModelList"></param>
        /// <param name="point"></param>
        /// <param name="loopDetailList"></param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList)
        {
            //保存点属性
            SavePointByDelThenInsert(point, cellModelList);
            //判断起始点有没有发生变化，进行起始点属性修改
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            // Both loop updates come after the point rows are saved by delete-then-insert, so
            // LoopBLL reads the point's new values.
            LoopBLL.GetInstance().UpdateLoopStartType(point);
            //判断是否有父点
            if (!point.IsExistParent)
            {
                // A point without a parent ends no segment, so any segment ending at it is
                // deleted; otherwise the segment is saved from the point, its rows and
                // loopDetailList.
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
            }
            else
            {
                //保存线段
                LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            }
        }

        /// <summary>
        /// 获取户表点下载页面模型信息
        /// </summary>
        /// <param name="point"></param>
        /// <returns></returns>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            // The summary uses the owner-name label with the HOUSE_NAME value, the entry-line
            // length as distance, and the parent point's code.
            var pointSurveyInfo = new PointSurveyInfo();
            var cellModelList = _pointBll.GetCellModelByMainId(point.Id);
            pointSurveyInfo.PointType = PointTypeConsts.PointTypeDics.FirstOrDefault(c => c.Key == point.Type).Value;
            pointSurveyInfo.IsShowCodeName = true;
            pointSurveyInfo.CodeName = "户主名";
            pointSurveyInfo.CodeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelList,"HOUSE_NAME","Key", "FormValue");
            // Only a null HOUSE_NAME value switches to CROSSARM_CODE, which covers crossarm
            // points; an empty string is kept as it is.
            if (pointSurveyInfo.CodeValue == null)
            {
                pointSurveyInfo.CodeValue = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "CROSSARM_CODE", "Key", "FormValue");
            }
            pointSurveyInfo.DistanceLabel = "下户线长";
            // A null DISTANCE value is shown as "0".
            pointSurveyInfo.Distance = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "DISTANCE", "Key", "FormValue")?? "0";
            var pid = DynamicModelUtils.GetFieldValueByProperty(cellModelList, "PARENT", "Key", "FormValue");
            // PARENT holds the parent point's id, which is shown here as that point's code.
            pointSurveyInfo.Parent = _pointBll.GetPointCodeByMainId(pid);
            return pointSurveyInfo;
        }
        /// <summary>
        /// 获取作业列表单个点实体
        /// </summary>
        /// <param name="cellModelInfoList"></param>
        /// <returns></returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {//历史遗留问题
            // The first row supplies id, sort code and CodeType, so at least one row is required.
            var pointListEntity = new PointListEntity();
            var firstModelInfo = cellModelInfoList.FirstOrDefault();
            pointListEntity.PointId = firstModelInfo.MainId;
            pointListEntity.SortCode = firstModelInfo.SortCode;
            var state = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "HOUSE_STATE", "Key", "FormValue");
            // CodeType "crossarm" switches code, label and state to the CROSSARM_* keys; any other
            // value, including null, is handled as a household meter.
            if (firstModelInfo.CodeType == "crossarm")
            {
                pointListEntity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CROSSARM_CODE", "Key", "FormValue");
                pointListEntity.PointType = "进户线横担";
                state = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "CROSSARM_STATE", "Key", "FormValue");
            }
            else
            {
                pointListEntity.PointCode = DynamicModelUtils.GetFieldValueByProperty(cellModelInfoList, "HOUSE_NAME", "Key", "FormValue");
                pointListEntity.PointType = "户表";
            }
            // The state text comes from the "XHZT" list of "houseMeta" for whichever state key was
            // chosen above.
            pointListEntity.PointState = MetaDataUtils.GetSurveyMetaDataByKey(state, "houseMeta", "XHZT");
            return pointListEntity;
        }
        #endregion





    }
}
