/*
 * Business logic for substation survey points. It fills in a new substation's detail from the
 * point being added (generated code, parent link, distance to the parent, loop number), loads
 * saved details, and saves edits together with their loop segments and passages. It also shapes
 * the data shown in the edit and list views. Most values are read from cell-model rows by field
 * key, such as "LOOP_NUMBER", "PARENT" or "SUBSTATION_NAME", through DynamicModelUtils. Callers
 * share one instance through GetInstance, which holds the passage and loop collaborators.
 */
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 变电站
    /// </summary>
    public class SubstationBLL: PileBase, ISubstationBLL
    {
        public SubstationBLL() { }
        /// <summary>
        /// Built when the type is first used, so GetInstance hands out this one object; its
        /// _passageBll and _loopBll fields are filled as it is constructed.
        /// </summary>
        private static readonly SubstationBLL _instance = new SubstationBLL();
        private IPassageBLL _passageBll = PassageBLL.GetInstance();
        private ILoopBLL _loopBll = LoopBLL.GetInstance();

        public static SubstationBLL GetInstance()
        {
            return _instance ?? new SubstationBLL();
        }

        /// <summary>
        /// 获取当前点位本类型的顺序
        /// </summary>
        /// <returns>The name code.</returns>
        /// <param name="surveyId">Survey identifier.</param>
        /// <param name="type">Type.</param>
        /// <param name="key">Key.</param>
        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        /// <summary>
        /// 初始化主信息
        /// </summary>
        /// <returns>The main.</returns>
        /// <param name="baseDetail">Base detail.</param>
        /// <param name="addPoint">Add point.</param>
        public SubstationDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            var detail = (SubstationDetail)baseDetail;
            // A detail that already exists is returned as-is, so its code and parent data are not
            // regenerated.
            if (detail.isExistence)
            {
                return detail;
            }
            detail.Parent = addPoint.Parent;
            detail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            // A parent of null, empty or "0" means no parent: parentType and Distance are cleared
            // and LoopNumber is left untouched.
            if (string.IsNullOrEmpty(detail.Parent) || detail.Parent == "0")
            {
                detail.parentType = string.Empty;
                detail.Distance = string.Empty;
            }
            else
            {
                var parentPoint = _pointBll.FindPointInfo(detail.Parent);
                detail.parentType = parentPoint.Type;
                // Distance from the new point to its parent's coordinates, stored as a string.
                detail.Distance = CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPoint.Latitude, parentPoint.Longitude)).ToString();
                // Defaults to "1"; only a parent of the same point type passes on its own loop
                // number.
                detail.LoopNumber = "1";
                if (IsSamePointType(addPoint.Type, parentPoint.Type))
                {
                    // For example, a same-type parent whose LOOP_NUMBER FormValue is "3" gives
                    // this detail "3"; if that value is missing, it falls back to "1".
                    detail.LoopNumber = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(_pointBll.GetCellModelByMainId(parentPoint.Id), "LOOP_NUMBER", "Key", "FormValue") ?? "1";
                }
            }
            detail.SureyInfoId = addPoint.SurveyId;
            return detail;
        }

        /// <summary>
        /// 根据点位id获取变电站信息
        /// </summary>
        /// <returns>The detail by main identifier.</returns>
        /// <param name="point">Identifier.</param>
        public SubstationDetail GetSubstationDetailByMainId(PointInfo point)
        {
            var detail = (SubstationDetail)CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            detail.SureyInfoId = point.SurveyId;
            // Stamped with the current local time on every load, formatted as year-month-day
            // hour:minute:second.
            detail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return detail;
        }


        /// <summary>
        /// 保存点位（修改单桩时）
        /// </summary>
        /// <param name="cellModelList">Point list.</param>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail)
        {
            // The point is saved before loop start codes are updated. A point without a parent
            // only has the segments ending at it deleted, and it skips the loop and passage saves.
            SaveSinglePointInfo(point, cellModelList);
            _loopBll.UpdateLoopStartCode(point.Id, cellModelList);
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
                return;
            }
            LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            _passageBll.SavePassageWhenEditPoint(point, cellModelList, passageDetail);
        }

        /// <summary>
        /// 获取点位编辑信息
        /// </summary>
        /// <returns>The point survey information.</returns>
        /// <param name="point">Point.</param>
        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            var result = new PointSurveyInfo();
            var cellModels = _pointBll.GetCellModelByMainId(point.Id);
            // The display name comes from the matching PointTypeDics entry; with no match,
            // FirstOrDefault yields a default pair whose Value is null.
            result.PointType = PointTypeConsts.PointTypeDics.Where(c => c.Key == point.Type).FirstOrDefault().Value;
            result.IsShowCodeName = true;
            result.CodeValue = PointTypeConsts.GetPointCode(cellModels);
            result.DistanceLabel = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModels, "DISTANCE", "Key", "FormLabel");
            // The parent id is the PARENT field's FormValue, and both the parent code and the
            // distance are derived from it.
            var parentId = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPoint>(cellModels, "PARENT", "Key", "FormValue");
            result.Parent = _pointBll.GetPointCodeByMainId(parentId);
            var parent = _pointBll.FindPointInfo(parentId);
            // The distance stays empty when no parent point is found for that id.
            result.Distance = parent == null || point == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(parent.Latitude, parent.Longitude, point.Latitude, point.Longitude).ToString();
            result.CodeName = "变电站名";
            return result;
        }

        /// <summary>
        /// 获取变电站列表
        /// </summary>
        /// <returns>The point list.</returns>
        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            // The first row supplies SortCode and MainId, so the list is expected to be non-empty;
            // the displayed code is the SUBSTATION_NAME value.
            var result = new PointListEntity
            {
                SortCode = cellModelInfoList.FirstOrDefault().SortCode,
                PointCode = DynamicModelUtils.GetFieldValueByProperty<CellModelInfoForPointExtand>(cellModelInfoList, "SUBSTATION_NAME", "Key", "FormValue"),
                PointId = cellModelInfoList.FirstOrDefault().MainId,
                PointType = "变电站"
            };
            return result;
        }
    }
}
