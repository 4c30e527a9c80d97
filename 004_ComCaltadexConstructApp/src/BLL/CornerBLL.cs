using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 拐点业务处理类
    /// </summary>
    public class CornerBLL : PileBase, ICornerBLL
    {
        private static readonly CornerBLL _instance = new CornerBLL();

        private readonly CornerInfoTransform _cornerInfoTransform = CornerInfoTransform.GetInstance();

        public static CornerBLL GetInstance()
        {
            return _instance ?? new CornerBLL();
        }

        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            return _cornerInfoTransform.GetPoFromVo((CornerDetailForConstruct)model);
        }

        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            var corner = InitMain(new CornerDetailForConstruct { MainId = addPoint.Id, PointInfoId = addPoint.Id }, addPoint);
            corner.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            return corner;
        }

        /// <summary>
        /// 初始化拐点主体信息: its code, parent and the distance to it.
        /// </summary>
        public CornerDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint)
        {
            var detail = (CornerDetailForConstruct)baseDetail;
            if (string.IsNullOrEmpty(detail.MainId) || detail.isExistence)
            {
                return detail;
            }
            detail.Parent = addPoint.Parent;
            detail.Code = _pointBll.GenerateCode(addPoint.SurveyId);
            detail.SureyInfoId = addPoint.SurveyId;
            var parentPointInfo = addPoint.IsExistParent ? _pointBll.GetSinglePointInfo(addPoint.Parent) : null;
            detail.parentType = parentPointInfo?.Type ?? string.Empty;
            detail.Distance = parentPointInfo == null ? string.Empty : UtilsForBll.GetDistanceForPoint(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
            return detail;
        }

        /// <summary>
        /// The points of the survey a corner can hang on (all but itself), by code, with their
        /// place and distance.
        /// </summary>
        public List<PullDownListEntity> GetParentCornerList(string surveyId, PointInfoForConstruct curPoint)
        {
            var points = _pointBll.GetPointInfoBySurveyId(surveyId).ToDictionary(p => p.Id);
            var here = new Coordinate(curPoint.Latitude, curPoint.Longitude);
            return _pointBll.GetAllPileCodeAndNameListBySurveyId(surveyId).Where(c => c.MainId != curPoint.Id && points.ContainsKey(c.MainId)).Select(c =>
            {
                var there = new Coordinate(points[c.MainId].Latitude, points[c.MainId].Longitude);
                return new PullDownListEntity { Key = c.MainId, Value = c.FormValue, EndLatLng = there, Distance = UtilsForBll.GetDistanceForPoint(here, there).ToString() };
            }).ToList();
        }
    }
}
