using System;
using System.Collections.Generic;
using System.Reflection;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 电杆业务处理类
    /// </summary>
    public class RodBLL : PileBase, IRodBLL
    {
        private static readonly RodBLL _instance = new RodBLL();

        private readonly RodInfoTransform _rodInfoTransform = RodInfoTransform.GetInstance();

        public static RodBLL GetInstance()
        {
            return _instance ?? new RodBLL();
        }

        public List<CellModelInfoForPoint> ConvertPileInstanceToDynamic(PointDetailForConstruct model)
        {
            return _rodInfoTransform.GetPoFromVo((RodDetailForConstruct)model);
        }

        public PointDetailForConstruct GetPileInstanceByPoint(PointInfoForConstruct addPoint, double altitude, PointInfoForConstruct lastPoint)
        {
            var rod = new RodDetailForConstruct { MainId = addPoint.Id, PointInfoId = addPoint.Id, isExistence = false };
            rod = InitMain(rod, addPoint, lastPoint);
            rod.Altitude = UtilsForBll.GetAltitudeDefault(altitude);
            InitSelectValue(rod);
            return rod;
        }

        /// <summary>
        /// 初始化电杆主体信息: its code, parent, distance and rod code; a rod under a rod of the
        /// line takes over that rod's fields.
        /// </summary>
        public RodDetailForConstruct InitMain(PointDetailForConstruct baseDetail, PointInfoForConstruct addPoint, PointInfoForConstruct lastEditPoint)
        {
            var rod = (RodDetailForConstruct)baseDetail;
            if (string.IsNullOrEmpty(rod.MainId) || rod.isExistence)
            {
                return rod;
            }
            rod.Parent = addPoint.Parent;
            rod.Code = _pointBll.GenerateCode(addPoint.SurveyId);
            string basePileCode;
            var inheritsRodDetail = new List<CellModelInfoForPoint>();
            if (string.IsNullOrEmpty(rod.Parent) || rod.Parent == "0")
            {
                rod.parentType = string.Empty;
                rod.Distance = string.Empty;
                basePileCode = GetBasePileCode(lastEditPoint, addPoint.SurveyId);
                var maxCodePointInfo = _pointBll.GetMaxCodePoint(addPoint.SurveyId);
                if (IsSamePointType(addPoint.Type, maxCodePointInfo?.Type))
                {
                    inheritsRodDetail = _pointBll.GetCellModelByMainId(maxCodePointInfo.Id);
                }
            }
            else
            {
                var parentPointInfo = _pointBll.GetSinglePointInfo(rod.Parent);
                rod.parentType = parentPointInfo.Type;
                rod.Distance = UtilsForBll.GetDistanceForPoint(new Coordinate(addPoint.Latitude, addPoint.Longitude), new Coordinate(parentPointInfo.Latitude, parentPointInfo.Longitude)).ToString();
                basePileCode = GetBasePileCode(parentPointInfo, addPoint.SurveyId);
                // One line follows the parent: the rod page lays out LoopNumber + 1 loops.
                rod.LoopNumber = "0";
                rod.RodHeight = "10";
                if (IsSamePointType(addPoint.Type, parentPointInfo.Type))
                {
                    inheritsRodDetail = _pointBll.GetCellModelByMainId(parentPointInfo.Id);
                }
            }
            rod.RodCode = GenUsefulPileCode(addPoint.SurveyId, basePileCode);
            return inheritsRodDetail.Count > 0 ? InitRodDetailSub(rod, inheritsRodDetail) : rod;
        }

        /// <summary>
        /// 初始化电杆下拉列表 from the group "rodMeta".
        /// </summary>
        public void InitSelectValue(PointDetailForConstruct rod, bool isForcedInitial = false)
        {
            var rodDropMetas = MetaDataUtils.GetSurveyMetaDataByGroup("rodMeta");
            var proLists = rod.GetType().GetRuntimeProperties();
            foreach (RodMetaEnum enumItem in Enum.GetValues(typeof(RodMetaEnum)))
            {
                ReflexUtils.UpdateMemberValue(rod, enumItem, proLists, rodDropMetas, isForcedInitial);
            }
        }

        /// <summary>
        /// The inherited rod's fields, with the new rod's identity, codes, parent and distance;
        /// notes, photos and the arrangement are not carried over.
        /// </summary>
        private RodDetailForConstruct InitRodDetailSub(RodDetailForConstruct rodDetail, List<CellModelInfoForPoint> inheritsRodDetail)
        {
            var model = _rodInfoTransform.GetInfoFormPo(inheritsRodDetail);
            model.RodCode = rodDetail.RodCode;
            model.Parent = rodDetail.Parent;
            model.PointInfoId = rodDetail.MainId;
            model.MainId = rodDetail.MainId;
            model.Code = rodDetail.Code;
            model.Remarks = rodDetail.Remarks;
            model.FilePath = rodDetail.FilePath;
            model.SortMode = null;
            model.SureyTime = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            model.Distance = rodDetail.Distance;
            model.isExistence = rodDetail.isExistence;
            model.parentType = rodDetail.parentType;
            if (string.IsNullOrEmpty(rodDetail.Parent) || rodDetail.Parent == "0" || string.IsNullOrEmpty(model.LoopNumber))
            {
                model.LoopNumber = rodDetail.LoopNumber;
            }
            return model;
        }
    }
}
