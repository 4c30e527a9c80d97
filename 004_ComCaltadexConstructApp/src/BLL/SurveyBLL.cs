using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// 物理线路业务逻辑: a construction survey's points with their segments, its parent pickers,
    /// codes and state, and the zones of a project as the survey map shows them.
    /// </summary>
    public class SurveyBLL : ISurveyBLL
    {
        private static readonly SurveyBLL Instance = new SurveyBLL();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IPassageBLL _passageBll = PassageBLL.GetInstance();

        private SurveyBLL()
        {
        }

        public static SurveyBLL GetInstance()
        {
            return Instance;
        }

        /// <summary>
        /// Saves the point with its rows, replaces the segments that end at it by the loops (and
        /// the passage) from its parent, and shows the result on the map: the point's pin takes
        /// the saved point (a new point gets one), and the line from the parent is drawn again.
        /// </summary>
        public void SavePointAndSegment(List<CellModelInfoForPoint> cellModelList, PointInfoForConstruct point, IList<Polyline> polylines, IList<Pin> pins, string zoneName, List<LoopDetailForConstruct> loopDetailList = null, PassageDetailForConstruct passageDetail = null)
        {
            _pointBll.SavePointEntity(point);
            CellModelInfoForPointDao.Instance().FirstDeleteThenInsert("MainId", point.Id, cellModelList);
            _pointBll.SaveCellModelForPointCoordinate(point);

            _loopBll.DeleteSegmentByEndId(point.Id);
            var oldLines = polylines.Where(x => x.BindingContext is SegmentDetailForConstruct line && line.EndId == point.Id).ToList();
            foreach (var oldLine in oldLines)
            {
                polylines.Remove(oldLine);
            }
            var pin = pins.FirstOrDefault(x => (x.BindingContext as PointInfoForConstruct)?.Id == point.Id);
            if (pin != null)
            {
                pin.BindingContext = point;
            }
            else
            {
                // A point added on the map left its empty pin when its page opened: it gets its pin now.
                bool switchView = false;
                pins.Add(MapBLL.GetInstance().InitPin(point, _pointBll.GetRodeAndFetaureTypeValue(point.Id, point.Type, ref switchView)));
            }

            var parent = point.IsExistParent ? _pointBll.FindSinglePointInfo(point.Parent) : null;
            if (parent == null)
            {
                return;
            }
            var parentCells = _pointBll.GetCellModelByMainId(parent.Id);
            if (loopDetailList != null && loopDetailList.Count > 0)
            {
                var segmentList = _loopBll.FillSegmentListInfo(point.SurveyId, loopDetailList.Count);
                loopDetailList = _loopBll.FillCellSegmentListInfo(parentCells, cellModelList, loopDetailList, segmentList, zoneName, parent.Type, point.Type);
                var mapSegment = _loopBll.GetMapSegment(_loopBll.SaveLoopInfo(segmentList, loopDetailList));
                if (mapSegment != null)
                {
                    polylines.Add(new Polyline
                    {
                        BindingContext = mapSegment,
                        Color = UtilsForBll.GetLineColor(mapSegment.LineVoltage),
                        Points = new ObservableCollection<Coordinate> { new Coordinate(parent.Latitude, parent.Longitude), new Coordinate(point.Latitude, point.Longitude) }
                    });
                }
            }
            if (passageDetail != null)
            {
                var segment = _passageBll.InitialSegmentInfo(point.SurveyId, "passage");
                passageDetail = _passageBll.FillCellSegmentListInfoPassage(parentCells, cellModelList, passageDetail, segment, zoneName, parent.Type, point.Type);
                _passageBll.SavePassageInfo(segment, passageDetail);
            }
        }

        public List<CellModelInfoForZone> GetAllSurveyInfoList()
        {
            return CellModelForSurveyDao.Instance().GetAllSurveyInfoList();
        }

        public string GenerateCode(string SurveyID)
        {
            return _pointBll.GenerateCode(SurveyID);
        }

        /// <summary>
        /// Key: the zone's id, value: its survey's id. The survey's points, segments and
        /// attachments go with it.
        /// </summary>
        public void DeleteZoneInfoAndSurveyInfo(Dictionary<string, string> dic)
        {
            var surveyIds = dic.Values.Where(x => !string.IsNullOrEmpty(x)).ToList();
            RemovePointAndSegmentBySurveyIds(surveyIds);
            CellModelInfoForZoneDao.Instance().DeleteByColumnValues("MainId", dic.Keys.Concat(surveyIds));
            SurveyInfoDao.Instance().DeleteByIds(surveyIds);
            ZoneInfoDao.Instance().DeleteByIds(dic.Keys);
        }

        public void UpdateServeyInfoChecked(List<string> surveyIds, int isChecked)
        {
            foreach (var surveyId in surveyIds)
            {
                CellModelForSurveyDao.Instance().UpdateCheckedStateBySurveyId(isChecked, surveyId);
            }
        }

        /// <summary>
        /// The parent picker: "无" (Key "0") first, then the candidates, nearest first.
        /// </summary>
        public List<PullDownListEntity> ParentInfo(List<PullDownListEntity> upperSourceList)
        {
            var parents = new List<PullDownListEntity> { new PullDownListEntity { Key = "0", RodType = "0", Value = "无", Distance = "0" } };
            parents.AddRange((upperSourceList ?? new List<PullDownListEntity>()).Where(x => x.Key != "0")
                .OrderBy(x => string.IsNullOrEmpty(x.Distance) ? 0 : double.Parse(x.Distance)));
            return parents;
        }

        /// <summary>
        /// The points of the survey that the current point may hang on: every kind but corners,
        /// users (houses) and crossarms, which join only where they carry that point: corners
        /// for cables and electric devices (1), crossarms for crossarms (2).
        /// </summary>
        public List<PullDownListEntity> GetPullDownListSource(string surveyId, PointInfoForConstruct CurPoint, int needSourceType)
        {
            var keys = new List<string> { "ROD_CODE", "CABLE_CODE", "ELECTRIC_CODE", "TRANSFORMER_CODE", "SUBSTATION_NAME", "FEATURE_NAME" };
            if (needSourceType == 1)
            {
                keys.Add("CORNER_NAME");
            }
            if (needSourceType == 2)
            {
                keys.Add("CROSSARM_CODE");
            }
            return ToPullDownList(CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, keys.ToArray()), CurPoint);
        }

        public bool IsExsitForPointCode(string surveyId, string pointCode, string mainId)
        {
            return CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, PointTypeConsts.CodeKeys).Any(x => x.FormValue == pointCode && x.MainId != mainId);
        }

        public bool IsExistPointBySurveyId(string surveyId)
        {
            return PointInfoForConstructDao.Instance().GetEntityBySurveyId(surveyId).Count > 0;
        }

        /// <summary>
        /// The distance between the two points, "0" while either is missing.
        /// </summary>
        public string CalDistance(PointInfoForConstruct lastPoint, PointInfoForConstruct CurPoint)
        {
            if (lastPoint == null || CurPoint == null)
            {
                return "0";
            }
            return UtilsForBll.GetDistanceForPoint(new Coordinate(lastPoint.Latitude, lastPoint.Longitude), new Coordinate(CurPoint.Latitude, CurPoint.Longitude)).ToString();
        }

        /// <summary>
        /// The transformer's row of codeType (MAIN_ROD_CODE, SUB_ROD_CODE) takes the rod's code.
        /// </summary>
        public void UpdateTransformRelationCode(TransformerDetailForConstruct transformDetail, string codeType, string rodCode)
        {
            var cell = CellModelInfoForPointDao.Instance().GetByColumnValue("MainId", transformDetail.MainId).FirstOrDefault(x => x.Key == codeType);
            cell.FormValue = rodCode;
            CellModelInfoForPointDao.Instance().Update(cell, false);
        }

        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForHouseBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, "HOUSE_NAME");
        }

        /// <summary>
        /// Adds the users (houses) and crossarms of the survey to upperSource, the other parents
        /// a user may hang on.
        /// </summary>
        public List<PullDownListEntity> GetParentHouseList(List<PullDownListEntity> upperSource, string surveyId, PointInfoForConstruct curPoint)
        {
            upperSource.AddRange(ToPullDownList(CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, "HOUSE_NAME", "CROSSARM_CODE"), curPoint));
            return upperSource;
        }

        public List<CellModelInfoForPointExtand> GetExtendCellModelInfoForCornerBySurveyId(string surveyId)
        {
            return CellModelInfoForPointDao.Instance().GetConstructExtendCellModelInfo(surveyId, "CORNER_NAME");
        }

        public SurveyInfoDetailForConstruct GetSurveyInfoDetailBySurveyId(string surveyId)
        {
            return CellModelInfo.ToDetail<SurveyInfoDetailForConstruct>(CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", surveyId));
        }

        public bool UpdateSurveyInfo(string surveyId, SurveyInfoDetailForConstruct infoDetail)
        {
            foreach (var row in CellModelInfo.ToRows<CellModelInfoForZone>(infoDetail, surveyId, null, "MainId"))
            {
                CellModelForSurveyDao.Instance().UpdateValueByKey(surveyId, row.Key, row.FormValue);
            }
            return true;
        }

        /// <summary>
        /// Deletes the surveys' points and segments, with their rows and the points' attachments.
        /// </summary>
        public bool RemovePointAndSegmentBySurveyIds(List<string> lstSurveyIds)
        {
            var pointIds = lstSurveyIds.SelectMany(id => PointInfoForConstructDao.Instance().GetEntityBySurveyId(id)).Select(p => p.Id).ToList();
            var segmentIds = lstSurveyIds.SelectMany(id => SegmentForConstructDao.Instance().GetEntityBySurveyId(id)).Select(s => s.Id).ToList();
            CellModelInfoForPointDao.Instance().DeleteAllByIds("MainId", pointIds);
            PointInfoForConstructDao.Instance().DeleteByIds(pointIds);
            CellModelForSegmentDao.Instance().DeleteAllByIds("MainId", segmentIds);
            SegmentForConstructDao.Instance().DeleteByIds(segmentIds);
            foreach (var pointId in pointIds)
            {
                AttachmentInfoForConstructoDao.Instance.DeleteAllByPointId(pointId);
            }
            return true;
        }

        /// <summary>
        /// The zones of the project (zoneId: the project's id), each where its survey's first
        /// point stands, with its name and the batch, year and voltage codes.
        /// </summary>
        public List<ProjectPointInfo> GetProjectPoints(string zoneId)
        {
            var projectPoints = new List<ProjectPointInfo>();
            foreach (var zone in ZoneInfoDao.Instance().GetByColumnValue("ProjectId", zoneId))
            {
                var rows = CellModelInfoForZoneDao.Instance().GetByColumnValue("MainId", zone.Id);
                var survey = SurveyInfoDao.Instance().GetSingleSurveyInfoByZoneId(zone.Id);
                var point = survey == null ? null : PointInfoForConstructDao.Instance().GetEntityBySurveyId(survey.Id).OrderBy(p => p.Code).FirstOrDefault();
                projectPoints.Add(new ProjectPointInfo
                {
                    Id = zone.Id,
                    Name = rows.Find(x => x.Key == "NAME")?.FormValue,
                    Batch = rows.Find(x => x.Key == "BATCH")?.FormValue,
                    Year = rows.Find(x => x.Key == "YEAR")?.FormValue,
                    Voltage = rows.Find(x => x.Key == "VOLTAGE")?.FormValue,
                    Latitude = point?.Latitude ?? 0,
                    Longitude = point?.Longitude ?? 0
                });
            }
            return projectPoints;
        }

        private static List<PullDownListEntity> ToPullDownList(List<CellModelInfoForPointExtand> cells, PointInfoForConstruct curPoint)
        {
            var current = new Coordinate(curPoint.Latitude, curPoint.Longitude);
            return cells.Where(x => !string.IsNullOrEmpty(x.FormValue) && x.MainId != curPoint.Id && x.ParentId != curPoint.Id).Select(x =>
            {
                var coordinate = new Coordinate(x.Latitude, x.Longitude);
                return new PullDownListEntity { Key = x.MainId, Value = x.FormValue, EndLatLng = coordinate, Distance = UtilsForBll.GetDistanceForPoint(current, coordinate).ToString() };
            }).ToList();
        }
    }
}
