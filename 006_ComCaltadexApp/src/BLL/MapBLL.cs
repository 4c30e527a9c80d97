/*
 * Works out map positions and span bookkeeping for survey points drawn on a map of pins, polylines
 * and text labels, and keeps them in sync with the stored points and segments. Moving a rod or
 * pole feeds UpdateUnionLineCoordinate, UpdateUnionTransformerPosition and UpdatePointCodeText,
 * which change map objects in place. UpdatePolylines then writes the recomputed span lengths
 * through the loop layer. The delete methods remove segments from storage and return the affected
 * polylines so the caller can take them off the map. Transformer pins always sit at a position
 * derived from their main and sub poles: a small offset from a single pole, or the midpoint of
 * two.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// 地图管理对象
    /// </summary>
    public class MapBLL : IMapBLL
    {
        /// <summary>
        /// Point and loop logic come from their own shared instances and are used for all storage
        /// changes made here.
        /// </summary>
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        /// <summary>
        /// Created once when the type initializes, so GetInstance hands every caller this same
        /// object.
        /// </summary>
        private static MapBLL mapBll = new MapBLL();

        /// <summary>
        /// 获取实例
        /// </summary>
        public static MapBLL GetInstance()
        {
            return mapBll ?? new MapBLL();
        }
        /// <summary>
        /// 获取商定类型的杆塔经纬度
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public Coordinate GetTransCoordinate(string pointId)
        {
            // The lookup gives the main pole first and the sub pole second; only the first two
            // entries are used.
            var rodInfos = PointInfoDao.Instance().GetMainAndSubRodInfo(pointId);
            // With no poles found, the caller gets this default-constructed Coordinate unchanged.
            var rodCoordinate = new Coordinate();

            if (rodInfos != null && rodInfos.Count != 0)
            {
                if (rodInfos.Count == 1)
                {
                    // A single pole puts the transformer slightly off the pole so both pins stay
                    // visible, e.g. a pole at (30.00000, 120.00000) places it at (30.00003,
                    // 120.00003).
                    rodCoordinate = new Coordinate(rodInfos[0].Latitude + 0.00003, rodInfos[0].Longitude + 0.00003);
                }
                else
                {
                    // With two poles the transformer goes to their midpoint, e.g. (30.0000,
                    // 120.0000) and (30.0002, 120.0004) give (30.0001, 120.0002).
                    var latitude = (rodInfos[0].Latitude + rodInfos[1].Latitude) / 2;
                    var longitude = (rodInfos[0].Longitude + rodInfos[1].Longitude) / 2;
                    rodCoordinate = new Coordinate(latitude, longitude);
                }
            }

            return rodCoordinate;
        }
        /// <summary>
        /// 修改跨度信息
        /// </summary>
        /// <param name="readyUpdateLine">要修改的多线段</param>
        public void UpdatePolylines(List<Polyline> readyUpdateLine)
        {
            // Each line is read as a two-point span, so Points must hold at least two entries;
            // lines without Info are not stored segments and are skipped.
            foreach (var line in readyUpdateLine)
            {
                if (line.Info != null)
                {
                    var segmentInfo = line.Info;
                    var c1 = new Coordinate(line.Points[0].Latitude, line.Points[0].Longitude);
                    var c2 = new Coordinate(line.Points[1].Latitude, line.Points[1].Longitude);
                    // The distance is stored as text, in whatever unit CalCoodinateDistance
                    // returns.
                    var ct = CoordinateUtils.CalCoodinateDistance(c1, c2).ToString();
                    // Spans that end at a house are left with their stored detail unchanged.
                    if (segmentInfo.EndType != PointTypeConsts.PointTypes["house"])
                    {
                        _loopBll.UpdateSegmentDetail(segmentInfo, ct);
                    }
                }
            }
        }

        /// <summary>
        /// 删除跨度，并返回跨度集合
        /// </summary>
        /// <param name="CurPoint">要删除跨度的杆塔点</param>
        /// <param name="Polylines">地图上的跨度集合</param>
        /// <returns></returns>
        public List<Polyline> DeleteSegmentFromDbAndGetPolylines(PointInfo CurPoint, IList<Polyline> Polylines)
        {
            var polylines = new List<Polyline>();
            if (Polylines == null) return polylines;
            foreach (var pl in Polylines)
            {
                // Only spans that start or end at the point are handled, so for a non-null point
                // id any line without Info falls through to continue.
                if (pl.Info?.EndId != CurPoint.Id && pl.Info?.StartId != CurPoint.Id)
                {
                    continue;
                }

                // The segment is deleted by its end id even when the point is the span's start.
                _loopBll.DeleteSegmentByEndId(pl.Info.EndId);
                //跨度类型是连接杆的时候  连接杆类型的规则设置，进行长度判定
                if (pl.Info.EndType == PointTypeConsts.PointTypes["rod"])
                {
                    // Removing a span into a rod means the rod's arrangement rules, which depend
                    // on span length, have to be rechecked.
                    _pointBll.UpdetaArrangementInfoRod(pl.Info.EndId);
                }

                // The returned list holds just the removed spans, for the caller to take off the
                // map.
                polylines.Add(pl);
            }
            return polylines;
        }
        /// <summary>
        /// 如果超出勘察区域
        /// </summary>
        /// <param name="coord">杆塔位置</param>
        /// <param name="rangeLimits">区域</param>
        /// <returns></returns>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits)
        {
            // Falling outside the survey area gives a single-button alert; inside it gives an
            // empty model with no message.
            return CoordinateUtils.IsOutOfRange(coord, rangeLimits) ? new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.OnlyYes, "超出勘察限制范围", "确定", null) : new DisplayAlertOptionModel();
        }

        /// <summary>
        /// 离定位点超出距离
        /// </summary>
        /// <param name="coord">标注位置</param>
        /// <param name="locateCood">杆塔位置</param>
        /// <param name="distanceLimit">勘察距离限制</param>
        /// <returns></returns>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, Coordinate locateCood, double distanceLimit)
        {
            // Too far from the located pole gives a Cancel-type alert; within the limit gives an
            // empty model.
            return CoordinateUtils.IsOutOfDistance(coord, locateCood, distanceLimit) ? new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.Cancel, "请不要超出范围", "确定", null) : new DisplayAlertOptionModel();
        }
        /// <summary>
        /// 判断是否超过勘察距离
        /// </summary>
        /// <param name="coord">标注位置</param>
        /// <param name="rangeLimits">区域划定</param>
        /// <param name="locateCood">杆塔位置</param>
        /// <param name="distanceLimit">勘察距离限制</param>
        /// <returns></returns>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits, Coordinate locateCood, double distanceLimit)
        {
            // The distance check runs first and wins; the area check runs only when the distance
            // alert came back with an empty message.
            var alertOptionBaseModel = IsMoreThanLimitDistanceOrRange(coord, locateCood, distanceLimit);
            if (!string.IsNullOrEmpty(alertOptionBaseModel.Message))
            {
                return alertOptionBaseModel;
            }
            return IsMoreThanLimitDistanceOrRange(coord, rangeLimits);
        }
        /// <summary>
        /// 同时删除对应转角杆
        /// </summary>
        /// <param name="parentIds">父id集合</param>
        /// <param name="pins">地图所有点</param>
        /// <returns></returns>
        public List<Pin> GetRelationCornerPinsList(List<string> parentIds, IList<Pin> pins)
        {
            // Collects corner pins level by level, e.g. corner A with Parent P and corner B with
            // Parent A give [A, B] for parentIds [P].
            var corenerPinsRes = new List<Pin>();

            // This query is lazy, so Count, AddRange and Select each run it again over pins.
            var parentPins = pins.Where(o => parentIds.Contains(o.Info?.Parent) && o.Info?.Type == "corner");
            if (parentPins != null && parentPins.Count() > 0)
            {
                corenerPinsRes.AddRange(parentPins);

                var parentCornerIds = parentPins.Select(c => c.Info.Id);

                bool looper = true;
                while (looper)
                {
                    var currentCorenerPins = new List<Pin>();

                    // Each pass looks for corners whose parent is one of the previous level's
                    // corners, and the loop ends on the first level that finds none.
                    currentCorenerPins = pins.Where(o => o.Info != null && parentCornerIds.Contains(o.Info.Parent) && o.Info.Type == "corner").ToList();

                    if (currentCorenerPins != null && currentCorenerPins.Count() > 0)
                    {
                        corenerPinsRes.AddRange(currentCorenerPins);
                        // The next level's parent ids are taken from the list just built, not from
                        // every corner found so far.
                        parentCornerIds = currentCorenerPins.Select(c => c.Info.Id);
                    }
                    else
                    {
                        looper = false;
                    }
                }
            }
            return corenerPinsRes;
        }


        /// <summary>
        /// 删除对应转角跨度，并返回跨度集合
        /// </summary>
        /// <param name="cornerIds">转角id集合</param>
        /// <param name="polylines">地图上的跨度集合</param>
        /// <returns></returns>
        public List<Polyline> DelCornerLineListAndGetPolylines(List<string> cornerIds, IList<Polyline> polylines)
        {
            var polylinesRes = new List<Polyline>();
            // A null line list or an empty id list returns an empty list without touching storage.
            if (polylines == null || cornerIds.Count <= 0) return polylinesRes;

            // A span that touches two of the listed corners matches once per id, so it is deleted
            // and added to the result twice.
            foreach (var pl in cornerIds)
            {
                foreach (var pll in polylines)
                {
                    //判空防止宕机
                    if (pll.Info != null)
                    {
                        var plInfo = pll.Info;
                        if (plInfo.EndId == pl || plInfo.StartId == pl)
                        {
                            // As with rod spans, the stored segment is removed by its end id
                            // whichever end matched.
                            _loopBll.DeleteSegmentByEndId(plInfo.EndId);
                            polylinesRes.Add(pll);
                        }
                    }
                }
            }
            return polylinesRes;
        }

        /// <summary>
        /// 修改编码标识内容
        /// </summary>
        /// <param name="point">标注地图点</param>
        /// <param name="pileCodeList">编码标识集合</param>
        public void UpdatePointCodeText(PinInfo point, IList<Text> pileCodeList)
        {
            // Only these point types carry a code label; for any other type the labels are left
            // alone.
            if (point.Type == "rod" || point.Type == "electric"
                || point.Type == "cable" || point.Type == "crossarm")
            {
                // A label belongs to a point when its Tag equals the point id; with no such label,
                // or no label list, nothing moves.
                var pileCode = pileCodeList?.FirstOrDefault(p => (string)p.Tag == point.Id);

                if (pileCode == null)
                    return;
                pileCode.Coordinate = new Coordinate(point.Latitude, point.Longitude);
            }
        }
        /// <summary>
        /// 修改同塔商定的另外杆塔的位置
        /// </summary>
        /// <param name="point">地图上的点</param>
        /// <param name="pins">地图点集合</param>
        public void UpdateTransformPosition(PinInfo point, IList<Pin> pins)
        {

            // Every transformer pin on the map is repositioned from stored pole data, not just
            // ones tied to the moved point.
            var transformerList = pins.Where(t => t.Info?.Type == "transformer");
            if (transformerList != null)
                foreach (var pin in transformerList)
                {

                    // The survey's points are loaded once for each transformer pin, using the
                    // moved point's RelationId as the survey id.
                    var pointList = _pointBll.GetPointInfoBySurveyId(point.RelationId);
                    foreach (var item in pointList)
                    {
                        if (item.Type == "transformer")
                        {
                            if (item.Id != pin.Info?.Id) continue;
                            // The new position comes from the stored poles through
                            // GetTransCoordinate, so the poles must already be saved.
                            var transCoordinate = GetTransCoordinate(item.Id);
                            pin.Coordinate = transCoordinate;
                        }
                    }
                }

        }
        /// <summary>
        /// 设置商定点Id和其主杆塔id和副杆塔id的对应list
        /// </summary>
        /// <param name="pins">各点集合</param>
        private List<TransformerInfo> InitTransformerInfo(IList<Pin> pins)
        {
            var transformerInfos = new List<TransformerInfo>();
            var transPins = pins.Where(t => t.Info?.Type == "transformer");
            // Builds one entry per transformer pin that has at least one stored pole, pairing it
            // with its main and sub pole ids.
            foreach (var pin in transPins)
            {
                var pinInfo = pin.Info;
                var transformer = new TransformerInfo();
                
                transformer.transformerId = pinInfo.Id;
                var poles = PointInfoDao.Instance().GetMainAndSubRodInfo(pinInfo.Id);
                
                // A transformer with no pole in storage is skipped.
                if (poles == null || poles.Count == 0)
                {
                    continue;
                }
                transformer.mainRodId = poles[0].Id;
                // A sub pole is recorded only when exactly two poles come back; otherwise subRodId
                // keeps its default.
                if (poles.Count == 2)
                {
                    transformer.subRodId = poles[1].Id;
                }
                transformerInfos.Add(transformer);
            }
            return transformerInfos;
        }

        /// <summary>
        /// 更新联动商定点位置
        /// </summary>
        /// <param name="selectedIds"></param>
        /// <param name="mapPins"></param>
        public void UpdateUnionTransformerPosition(List<string> selectedIds, IList<Pin> mapPins)
        {
            // Only transformers whose main or sub pole is among the selected ids are moved.
            var updateTransformerInfos = InitTransformerInfo(mapPins).Where(x =>
            {
                return selectedIds.Contains(x.mainRodId) || selectedIds.Contains(x.subRodId);
            });
            foreach (var info in updateTransformerInfos)
            {
                // Positions come from the pins' current map coordinates, so the pole pins must be
                // moved before this call; each referenced pin must be on the map.
                var pin = mapPins.FirstOrDefault(x => x.Info?.Id == info.transformerId);
                var preMainPin = mapPins.FirstOrDefault(x => x.Info?.Id == info.mainRodId);
                if (string.IsNullOrEmpty(info.subRodId))
                {
                    // Same offset rule as GetTransCoordinate: a lone main pole puts the
                    // transformer 0.00003 degrees north and east of it.
                    pin.Coordinate = new Coordinate(preMainPin.Coordinate.Latitude + 0.00003, preMainPin.Coordinate.Longitude + 0.00003);
                    continue;
                }
                var preSubPin = mapPins.FirstOrDefault(x => x.Info?.Id == info.subRodId);
                // Two poles put the transformer at their midpoint, taken from the map pins rather
                // than storage.
                var latitude = (preMainPin.Coordinate.Latitude + preSubPin.Coordinate.Latitude) / 2;
                var longitude = (preMainPin.Coordinate.Longitude + preSubPin.Coordinate.Longitude) / 2;
                pin.Coordinate = new Coordinate(latitude, longitude);
            }
        }

        /// <summary>
        /// 联动更新多线段坐标位置
        /// </summary>
        /// <param name="pointId">主动变换杆塔id</param>
        /// <param name="newCoordinate">最新杆塔更新坐标</param>
        /// <param name="mapLines">当前地图上的跨度集合</param>
        public void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines)
        {
            // A span's Points[0] is its start and Points[1] its end, matching StartId and EndId.
            foreach (var line in mapLines.Where(x => x.Info != null && (x.Info.EndId == pointId || x.Info.StartId == pointId)))
            {
                if (line.Info.StartId == pointId)
                {
                    line.Points[0] = newCoordinate;
                }
                else
                {
                    line.Points[1] = newCoordinate;
                }
            }
        }

        /// <summary>
        /// Turns each inner coordinate list into one area polygon array; a null or empty input
        /// gives an empty list.
        /// </summary>
        public List<Coordinate[]> InitRangeList(List<List<Coordinate>> coodList, string coodType)
        {
            if (coodList == null || coodList.Count <= 0)
            {
                return new List<Coordinate[]>();
            }
            // Only the type value "1" sends each polygon through BatchBd09ConvertToGcj02; any
            // other value, null included, copies the points as they are.
            if (coodType != 1.ToString())
            {
                return coodList.Select(x => x.ToArray()).ToList();
            }
            else
            {
                return coodList.Select(x => CoordinateUtils.BatchBd09ConvertToGcj02(x).ToArray()).ToList();
            }
        }
    }
}
