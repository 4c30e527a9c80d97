using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 拐点: a corner of a cable route. Named like a substation ("拐点" and a running number), it
    /// carries the loops and the passage of the segment that ends at it.
    /// </summary>
    public class CornerBLL : PileBase, ICornerBLL
    {
        private static readonly CornerBLL _instance = new CornerBLL();

        private CornerBLL()
        {
        }

        public static CornerBLL GetInstance()
        {
            return _instance;
        }

        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        /// <summary>
        /// A new corner gets its code, parent, distance to the parent and survey; one that exists
        /// is returned as it is.
        /// </summary>
        public CornerDetail InitMain(PointDetail baseDetail, PointInfo addPoint)
        {
            var detail = (CornerDetail)baseDetail;
            if (detail.isExistence)
            {
                return detail;
            }
            detail.Parent = addPoint.Parent;
            detail.Code = _pointBll.GenerateCode(addPoint.SurveyId, addPoint.ReformFlag);
            var parentPoint = addPoint.IsExistParent ? _pointBll.FindPointInfo(addPoint.Parent) : null;
            detail.parentType = parentPoint?.Type ?? string.Empty;
            detail.Distance = parentPoint == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPoint.Latitude, parentPoint.Longitude)).ToString();
            detail.SureyInfoId = addPoint.SurveyId;
            return detail;
        }

        public CornerDetail GetCornerDetailByMainId(PointInfo point)
        {
            var detail = (CornerDetail)CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", point.Id);
            detail.SureyInfoId = point.SurveyId;
            detail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            return detail;
        }

        /// <summary>
        /// Saves the corner, then its loops and passage; a corner without a parent loses the
        /// segment that ended at it.
        /// </summary>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfo point, List<LoopDetail> loopDetailList, PassageDetail passageDetail = null)
        {
            SaveSinglePointInfo(point, cellModelList);
            LoopBLL.GetInstance().UpdateLoopStartCode(point.Id, cellModelList);
            if (!point.IsExistParent)
            {
                LoopBLL.GetInstance().DeleteSegmentByEndId(point.Id);
                return;
            }
            LoopBLL.GetInstance().SaveLoopWhenEditPoint(point, cellModelList, loopDetailList);
            PassageBLL.GetInstance().SavePassageWhenEditPoint(point, cellModelList, passageDetail);
        }

        public PointSurveyInfo GetPointSurveyInfo(PointInfo point)
        {
            var cellModels = _pointBll.GetCellModelByMainId(point.Id);
            var parent = _pointBll.FindPointInfo(cellModels.GetFieldValueByProperty("PARENT"));
            return new PointSurveyInfo
            {
                PointType = PointTypeConsts.PointTypeDics[PointTypeConsts.Corner],
                IsShowCodeName = true,
                CodeName = "拐点名",
                CodeValue = PointTypeConsts.GetPointCode(cellModels),
                DistanceLabel = cellModels.GetFieldValueByProperty("DISTANCE", "Key", "FormLabel"),
                Parent = _pointBll.GetPointCodeByMainId(parent?.Id),
                Distance = parent == null ? string.Empty : CoordinateUtils.CalCoodinateDistance(parent.Latitude, parent.Longitude, point.Latitude, point.Longitude).ToString()
            };
        }

        public PointListEntity GetPointListEntity(List<CellModelInfoForPointExtand> cellModelInfoList)
        {
            return new PointListEntity
            {
                SortCode = cellModelInfoList.FirstOrDefault().SortCode,
                PointCode = cellModelInfoList.GetFieldValueByProperty("CORNER_NAME"),
                PointId = cellModelInfoList.FirstOrDefault().MainId,
                PointType = PointTypeConsts.PointTypeDics[PointTypeConsts.Corner]
            };
        }
    }
}
