using System;
using System.Collections.Generic;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 站房业务处理类
    /// </summary>
    public class SubstationBLL : PileBase, ISubstationBLL
    {
        private static readonly SubstationBLL _instance = new SubstationBLL();

        private readonly SubstationInfoTransform _substationInfoTransform = SubstationInfoTransform.GetInstance();

        public static SubstationBLL GetInstance()
        {
            return _instance ?? new SubstationBLL();
        }

        public int GetNameCode(string surveyId, string type, string key)
        {
            return GetPointNameCode(surveyId, type, key);
        }

        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            return _substationInfoTransform.GetPoFromVo((SubstationDetailForConstruct)model);
        }

        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            var substation = InitMain(new SubstationDetailForConstruct { MainId = addPoint.Id, PointInfoId = addPoint.Id }, addPoint);
            substation.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            return substation;
        }

        /// <summary>
        /// 初始化站房主体信息: its code, parent, distance and loop count (the parent's, when of
        /// the line).
        /// </summary>
        public SubstationDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint)
        {
            var detail = (SubstationDetailForConstruct)baseDetail;
            if (string.IsNullOrEmpty(detail.MainId) || detail.isExistence)
            {
                return detail;
            }
            detail.Parent = addPoint.Parent;
            detail.Code = _pointBll.GenerateCode(addPoint.SurveyId);
            detail.SureyInfoId = addPoint.SurveyId;
            detail.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            if (string.IsNullOrEmpty(detail.Parent) || detail.Parent == "0")
            {
                detail.parentType = string.Empty;
                detail.Distance = string.Empty;
                return detail;
            }
            var parentPointInfo = _pointBll.GetSinglePointInfo(detail.Parent);
            detail.parentType = parentPointInfo.Type;
            detail.Distance = UtilsForBll.GetDistanceForPoint(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
            detail.LoopNumber = IsSamePointType(addPoint.Type, parentPointInfo.Type) ? _pointBll.GetCellModelByMainId(parentPointInfo.Id).Find(c => c.Key == "LOOP_NUMBER")?.FormValue ?? "1" : "1";
            return detail;
        }
    }
}
