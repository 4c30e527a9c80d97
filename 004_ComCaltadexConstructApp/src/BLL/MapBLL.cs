/*
 * Keeps the map layer of construction survey points in step with stored data. It builds pins with
 * icons chosen by point type, builds and moves polylines for segments, and produces pick lists of
 * candidate parent points with their distances. Pins and lines are matched to their data through
 * BindingContext, which holds a PointInfoForConstruct or a LoopDetailForConstruct. Most icon
 * choices also read form values through CellModelInfoForPointDao. A drag is handled in two steps:
 * GetReadyUpdateLine moves the attached line ends in place, then UpdatePolylines recomputes and
 * saves their lengths. The last highlighted pin is kept in static fields, so the old highlight is
 * reverted before a new one is drawn.
 */
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.DAL;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Utils;
using Com.Caltadex.App.Events;
using Com.Caltadex.ConstructApp.ViewModels;
using System;
using System.Collections.ObjectModel;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Log;
using System.Collections.Generic;


namespace Com.Caltadex.ConstructApp.BLL
{
    /// <summary>
    /// The caller owns the pins, polylines and label lists and passes them in on each call. Apart
    /// from the service references, the only state this class keeps is the static selection fields
    /// below.
    /// </summary>
    public class MapBLL : IMapBLL
    {
        /// <summary>
        /// Each service reference comes from that service's own GetInstance accessor when a MapBLL
        /// is constructed. These references handle the survey, point, segment and feature lookups,
        /// and the segment writes.
        /// </summary>
        private readonly ISurveyBLL _surveyBll = SurveyBLL.GetInstance();
        private readonly IPointBLL _pointBll = PointBLL.GetInstance();
        private readonly ILoopBLL _loopBll = LoopBLL.GetInstance();
        private readonly IFeatureBLL _featureBll = FeatureBLL.GetInstance();
        /// <summary>
        /// All four selection fields are static, so every MapBLL instance shares them.
        /// UpdateSelectedPointImage writes them together, and RevertSelectedPointImage and
        /// RefreshCurPointImage read them to rebuild an unselected icon.
        /// </summary>
        static Pin selectedLastPin; //最后选中的坐标点
        static string selectedLastPointId; //最后选中的坐标点id
        static string selectedLastPointInfoType; //最后选中的坐标点Type
        /// <summary>
        /// Bifurcation flag of the last selected point, copied from its PointInfoForConstruct in
        /// UpdateSelectedPointImage.
        /// </summary>
        static string _isBifurcate;

        /// <summary>
        /// Used by the catch block of the PointInfoForConstruct overload of
        /// GetPinImageSourceByTypeValue.
        /// </summary>
        static readonly ILogger Logger = LoggerFactory.GetLogger(typeof(MapBLL));
        /// <summary>
        /// Created when the class is initialized, and handed out by GetInstance.
        /// </summary>
        static MapBLL mapBll = new MapBLL();

        public MapBLL()
        {

        }
        /// <summary>
        /// Returns the static instance. The constructor is public too, so separately created
        /// instances also exist, and they still share the static selection fields.
        /// </summary>
        public static MapBLL GetInstance()
        {
            if (mapBll != null)
            {
                return mapBll;
            }
            return new MapBLL();
        }
        /// <summary>
        /// 获取图片
        /// </summary>
        /// <param name="pointid"></param>
        /// <param name="pointType"></param>
        /// <param name="isBifurcate"></param>
        /// <returns></returns>
        public XImage GetPinImageSource(string pointid,string pointType, string isBifurcate = "false")
        {
            XImage imageSource = null;
            var list = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId(pointid);
            if (list == null || list.Count == 0)
            {
                return null;
            }
            string typeValue = "";
            switch (pointType.ToLower())
            {
                // Any ROD_TYPE value outside the known keys, including null, maps to the default
                // rod image name.
                case "rod":
                    typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "ROD_TYPE");
                    imageSource = ResourceUtils.GetXImageFromResource(GetImageNameByRodeType(typeValue));
                    break;
                case "feature":
                    typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "FEATURE_TYPE");
                    imageSource = ResourceUtils.GetXImageFromResource(_featureBll.GetImageNameByFeatureType(typeValue));
                    break;
                case "electric":
                    imageSource = ResourceUtils.GetXImageFromResource("qelectric");
                    break;
                case "cable":
                    imageSource = ResourceUtils.GetXImageFromResource("linecable");
                    break;
                case "house":
                    imageSource = ResourceUtils.GetXImageFromResource("meters");
                    break;
                // Transformer and corner use their lowercased type name directly as the resource
                // name.
                case "transformer":
                case "corner":
                    imageSource = ResourceUtils.GetXImageFromResource(pointType.ToLower());
                    break;
                case "crossarm":
                    imageSource = ResourceUtils.GetXImageFromResource("hincomingline");
                    break;
                case "substation":
                    imageSource = ResourceUtils.GetXImageFromResource("substation");
                    break;
                default:
                    break;
            }
            // For rod, electric, cable, house and crossarm, the bifurcated variant replaces
            // whatever the first switch chose. So for a bifurcated rod the ROD_TYPE value no
            // longer matters. Feature, transformer, corner and substation keep their normal icon.
            if (isBifurcate == "true")
            {
                switch (pointType.ToLower())
                {
                    case "rod":
                        imageSource = ResourceUtils.GetXImageFromResource("zed");
                        break;
                    case "electric":
                        imageSource = ResourceUtils.GetXImageFromResource("qelectriced");
                        break;
                    case "cable":
                        imageSource = ResourceUtils.GetXImageFromResource("linecableed");
                        break;
                    case "house":
                        imageSource = ResourceUtils.GetXImageFromResource("metersed");
                        break;
                    case "crossarm":
                        imageSource = ResourceUtils.GetXImageFromResource("hincominglineed");
                        break;
                }
            }

            return imageSource;
        }

        /// <summary>
        /// Uses the same rod-type keys as GetImageNameByRodeType. Each result is that method's name
        /// with "ye" appended, for example "3" gives "jye". The PointInfoForConstruct overload of
        /// GetPinImageSourceByTypeValue uses these names for points that have a MaterialNum.
        /// </summary>
        private string GetMaterialImageNameByRodeType(string rodType)
        {
            switch (rodType)
            {
                case "2":
                    return "surfaceye";
                case "3":
                    return "jye";
                case "4":
                    return "hincominglineye";
                case "7":
                    return "fye";
                default:
                    return "zye";
            }
        }

        /// <summary>
        /// Maps a ROD_TYPE form value to an image resource name. Any key other than "2", "3", "4"
        /// or "7", including null or empty, falls back to "z". GetSelectedPinImageSource appends
        /// "ed" to the result, so rod type "3" becomes "j" here and "jed" when selected.
        /// </summary>
        private string GetImageNameByRodeType(string rodType)
        {
            switch (rodType)
            {
                case "2":
                    return "surface";
                case "3":
                    return "j";
                case "4":
                    return "hincomingline";
                case "7":
                    return "f";
                default:
                    return "z";
            }
        }

        /// <summary>
        /// Chooses the highlighted icon for the selected point. Like GetPinImageSource, it returns
        /// null when the point has no cell-model rows, but it ignores the bifurcation flag.
        /// Feature, house, transformer and corner get the same image as in the normal set, so
        /// selecting them does not change the icon. Substation switches to "rsubstation".
        /// GetCorrectedPinImageSource overrides house and corner on top of this method.
        /// </summary>
        private XImage GetSelectedPinImageSource(string pointid,string pointType)
        {
            XImage imageSource = null;
            var list = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId(pointid);
            if (list == null || list.Count == 0)
            {
                return null;
            }
            string typeValue = "";
            switch (pointType.ToLower())
            {
                case "rod":
                    typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "ROD_TYPE");
                    // For ROD_TYPE "4" this loads "hincominglineed". A missing or unknown ROD_TYPE
                    // gives "zed".
                    imageSource = ResourceUtils.GetXImageFromResource(GetImageNameByRodeType(typeValue) + "ed");
                    break;
                case "feature":
                    typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "FEATURE_TYPE");
                    imageSource = ResourceUtils.GetXImageFromResource(_featureBll.GetImageNameByFeatureType(typeValue));

                    break;
                case "electric":
                    imageSource = ResourceUtils.GetXImageFromResource("qelectriced");
                    break;
                case "cable":
                    imageSource = ResourceUtils.GetXImageFromResource("linecableed");
                    break;
                case "house":
                    imageSource = ResourceUtils.GetXImageFromResource("meters");
                    break;
                case "transformer":
                case "corner":
                    imageSource = ResourceUtils.GetXImageFromResource(pointType.ToLower());
                    break;
                case "crossarm":
                    imageSource = ResourceUtils.GetXImageFromResource("hincominglineed");
                    break;
                case "substation":
                    imageSource = ResourceUtils.GetXImageFromResource("rsubstation");
                    break;
                default:
                    break;
            }
            return imageSource;
        }
        /*移动杆塔修改lines*/
        public System.Collections.Generic.List<Polyline> GetReadyUpdateLine(Pin pin, PointInfoForConstruct pointInfo, IList<Polyline> Polylines)
        {
            // Called while a pin is being dragged. Each bound line that ends or starts at the
            // moved point has that end set to the pin's coordinate, in place: Points[1] for the
            // end and Points[0] for the start. Because the map's polylines are changed directly,
            // the drawn lines follow the pin before anything is saved. The changed lines are
            // returned so UpdatePolylines can save their new lengths. A line whose start and end
            // are both this point is moved at both ends and appears twice in the result.
            var list = new System.Collections.Generic.List<Polyline>();
            foreach (Polyline polyline in Polylines)
            {
                // Polylines without a BindingContext are skipped. Any other BindingContext is cast
                // directly to LoopDetailForConstruct, so the cast throws if it holds a different
                // type.
                if (polyline.BindingContext != null)
                {
                    if (((LoopDetailForConstruct)polyline.BindingContext).EndId == pointInfo.Id)
                    {
                        polyline.Points[1] = pin.Coordinate;
                        list.Add(polyline); 
                    }
                    if (((LoopDetailForConstruct)polyline.BindingContext).StartId == pointInfo.Id)
                    {
                        polyline.Points[0] = pin.Coordinate;
                        list.Add(polyline);
                    }
                }
            }
            return list;
        }
        /// <summary>
        /// 拿到从某点类型号的T点坐标
        /// </summary>
        /// <param name="pointId"></param>
        /// <returns></returns>
        public Coordinate GetTransCoordinate(string pointId)
        {
            // Works out where a transformer pin is drawn, from the saved positions of its main and
            // sub rods in the database. With one rod, latitude and longitude are each offset by
            // 0.00003, so a rod at (30.0, 120.0) gives (30.00003, 120.00003). With two or more
            // rows the result is the midpoint of the first two. With no rows or a null list, the
            // default-constructed Coordinate is returned.
            var list = PointInfoForConstructDao.Instance().GetMainAndSubRodInfo(pointId);
            Coordinate Coordinate = new Coordinate();
            if (list != null && list.Count != 0)
            {
                if (list.Count == 1)
                {
                    Coordinate = new Coordinate(list[0].Latitude + 0.00003, list[0].Longitude + 0.00003);
                }
                else
                {
                    double lat = (list[0].Latitude + list[1].Latitude) / 2;
                    double lng = (list[0].Longitude + list[1].Longitude) / 2;
                    Coordinate = new Coordinate(lat, lng);
                }
            }
            return Coordinate;
        }
        /*初始化Polyline的Points*/
        public ObservableCollection<Coordinate> InitPolylineToPoints(SegmentDetailForConstruct segmentDetail, IList<Pin> Pins)
        {
            // Builds the two endpoints of a segment from the pins currently on the map. Each bound
            // pin's point is reloaded by pin.Info.Id through _pointBll, one lookup per pin, so the
            // coordinates come from saved data rather than from pin positions. The result always
            // holds exactly two entries, start first and end second. An endpoint with no matching
            // pin keeps the default-constructed Coordinate.
            var result = new ObservableCollection<Coordinate>();
            var pointInfoList = new System.Collections.Generic.List<PointInfoForConstruct>();
            foreach (Pin pin in Pins)
            {
                if (pin.BindingContext != null)
                {
                    PointInfoForConstruct pointInfo = _pointBll.GetSinglePointInfo(pin.Info.Id);
                    pointInfoList.Add(pointInfo);
                }
            }
            Coordinate coor1 = new Coordinate();
            Coordinate coor2 = new Coordinate();
            // If several pins resolve to the same id, the last one wins. A point that is both
            // start and end fills both coordinates.
            foreach (PointInfoForConstruct info in pointInfoList)
            {
                if (info.Id.Equals(segmentDetail.StartId) || info.Id.Equals(segmentDetail.EndId))
                {
                    if (info.Id.Equals(segmentDetail.StartId))
                    {
                        coor1 = new Coordinate(info.Latitude, info.Longitude);
                    }
                    if (info.Id.Equals(segmentDetail.EndId))
                    {
                        coor2 = new Coordinate(info.Latitude, info.Longitude);
                    }
                }
            }
            result.Add(coor1);
            result.Add(coor2);
            return result;
        }

        /// <summary>
        /// Second step after GetReadyUpdateLine. For each bound line it recomputes LineLength from
        /// the line's two current points with UtilsForBll.GetDistanceForPoint, then saves the
        /// segment through _loopBll. The in-memory model is updated for every line, including lines
        /// ending at a house, even though only the others are written back.
        /// </summary>
        public void UpdatePolylines(System.Collections.Generic.List<Polyline> readyUpdateLine)
        {
            foreach (Polyline polyline in readyUpdateLine)
            {
                if (polyline.BindingContext != null)
                {
                    LoopDetailForConstruct model = (LoopDetailForConstruct)polyline.BindingContext;
                    // Points[0] and Points[1] are read directly, so each line needs at least two
                    // points. Every line built by this class has exactly two.
                    Coordinate coor1 = new Coordinate(polyline.Points[0].Latitude, polyline.Points[0].Longitude);
                    Coordinate coor2 = new Coordinate(polyline.Points[1].Latitude, polyline.Points[1].Longitude);
                    model.LineLength = UtilsForBll.GetDistanceForPoint(coor1, coor2).ToString();
                    if (model.EndType != PointTypeConsts.PointTypes["house"]) //电线接户不更新
                    {
                        _loopBll.UpdateSegmentDetail(model);
                    }

                }
            }
        }
        /// <summary>
        /// 移除图钉和图钉连接的线路pin==null 线路和图钉一起移除
        /// </summary>
        /// <param name="CurPoint"></param>
        /// <param name="Pins"></param>
        public void RemoveMapPin(PointInfoForConstruct CurPoint, IList<Pin> Pins)
        {
            // A null Pins list does nothing. With a null point, the method removes the first pin
            // that has no BindingContext and stops there.
            if (Pins == null)
            {
                return;
            }
            if (CurPoint == null)
            {
                Pin emptyCurPin = Pins.FirstOrDefault(o => o.BindingContext == null);
                Pins.Remove(emptyCurPin);
                return;
            }
            // Otherwise it removes the pin bound to the point. It then removes each pin whose
            // point appears in the union list returned by GetUnionPointIdListByPointId for that
            // id, skipping pins that are not on the map. Lines are left alone here; RemoveMapLine
            // handles them.
            var curPin = new Pin();
            curPin = Pins.FirstOrDefault(o => o.BindingContext != null && ((PointInfoForConstruct)o.BindingContext).Id == CurPoint.Id);
            if (curPin != null)
            {
                Pins.Remove(curPin);
            }
            var unionPointId = PointInfoForConstructDao.Instance().GetUnionPointIdListByPointId(CurPoint.Id);
            if (unionPointId != null && unionPointId.Count > 0)
            {
                foreach (PointInfoForConstruct pointInfo in unionPointId)
                {
                    Pin unionpin = new Pin();
                    unionpin = Pins.FirstOrDefault(o => o.BindingContext != null && ((PointInfoForConstruct)o.BindingContext).Id == pointInfo.Id);
                    if (unionpin != null)
                    {
                        Pins.Remove(unionpin);
                    }
                }
            }
        }
        /// <summary>
        /// 移除图钉线路
        /// </summary>
        /// <param name="CurPoint"></param>
        /// <param name="Polylines"></param>
        public void RemoveMapLine(PointInfoForConstruct CurPoint, IList<Polyline> Polylines)
        {
            // Removes every bound line that starts or ends at the point, both from the map and
            // from storage through _loopBll.DeleteSegmentByEndId. Deletion is keyed by the line's
            // EndId whichever end matched, so a line that only starts at the point deletes the
            // segment named by its far end. Lines are collected first and removed afterwards,
            // because changing a standard collection during a foreach over it throws.
            var readyToRmove = new System.Collections.Generic.List<Polyline>();
            if (Polylines == null)
            {
                return;
            }
            else
            {
                foreach (var i in Polylines)
                {
                    if (i.BindingContext != null)
                    {
                        LoopDetailForConstruct model = i.BindingContext as LoopDetailForConstruct;
                        {
                            if (model.EndId == CurPoint.Id || model.StartId == CurPoint.Id)
                            {
                                _loopBll.DeleteSegmentByEndId(model.EndId);
                                //删除杆塔引起的线路变化调用方法
                                if (model.EndType == PointTypeConsts.PointTypes["rod"])
                                {
                                    // For a line that ends at a rod, the rod's arrangement data is
                                    // updated through _loopBll right after the segment is deleted,
                                    // using the rod's id.
                                    _loopBll.UpdetaArrangementInfoRod(model.EndId);
                                }
                                readyToRmove.Add(i);
                            }
                        }
                    }
                }
                if (readyToRmove == null)
                {
                    return;
                }
                else
                {
                    foreach (var remove in readyToRmove)
                    {
                        Polylines.Remove(remove);
                    }
                }
            }
        }
        /// <summary>
        /// 拿到该杆最大编号
        /// </summary>
        /// <param name="zoneId"></param>
        /// <returns></returns>
        public int GetMaxCode(string zoneId)
        {
            // Proposes the next code for a new point in the zone. It takes the largest Code among
            // points whose Type is set and is not feature, house or transformer, and adds one;
            // points with a null Type are ignored. For codes 3, 7 and 5 it returns 8. When no
            // point qualifies, or the largest code is 0, it returns 0 rather than 1.
            var PointList = _pointBll.GetPointInfoByZoneId(zoneId,null);
            int maxCode = 0;
            foreach (PointInfoForConstruct info in PointList)
            {
                if (info.Type != null)
                {
                    if (!info.Type.Equals(StringConsts.POINT_TYPE_FEATURE) && !info.Type.Equals(StringConsts.POINT_TYPE_HOUSE) && !info.Type.Equals(StringConsts.POINT_TYPE_TRANSFORMER))
                    {
                        if (maxCode < info.Code)
                        {
                            maxCode = info.Code;
                        }
                    }

                }
            }
            if (maxCode != 0)
            {
                maxCode++;
            }
            return maxCode;
        }
        /// <summary>
        /// 拿到最大编号杆的id
        /// </summary>
        /// <param name="pointList"></param>
        /// <returns></returns>
        public string GetIdOfMaxCode(System.Collections.Generic.List<PointInfoForConstruct> pointList)
        {
            // Uses the same type filter as GetMaxCode on a caller-supplied list, skipping null
            // entries, but returns the Id of the highest-coded point. The comparison is strict and
            // starts from 0, so only codes above 0 can win. An empty list or all-zero codes give
            // string.Empty. On a tie, the earlier point keeps the win.
            int maxCode = 0;
            string maxCodeId = string.Empty;
            foreach (PointInfoForConstruct info in pointList)
            {
                if (info == null)
                {
                    continue;
                }
                if (info.Type != null && !info.Type.Equals(StringConsts.POINT_TYPE_FEATURE) && !info.Type.Equals(StringConsts.POINT_TYPE_HOUSE) && !info.Type.Equals(StringConsts.POINT_TYPE_TRANSFORMER))
                {
                    if (maxCode < info.Code)
                    {
                        maxCode = info.Code;
                        maxCodeId = info.Id;
                    }
                }
            }
            return maxCodeId;
        }

        /// <summary>
        /// Adds a bound line, coloured by voltage, between the segment's start and end pins.
        /// Device.OnPlatform takes its actions in the order iOS, Android, WinPhone, Default, so the
        /// first call sets width 5 on Android and the second sets width 2 on iOS. If either
        /// endpoint has latitude exactly 0, the polyline is built but dropped instead of added.
        /// </summary>
        public void AddSegentment(LoopDetailForConstruct line, IList<Pin> pins, IList<Polyline> polylines)
        {
            var polyline = new Polyline();
            polyline.BindingContext = line;
            Device.OnPlatform(null, () =>
            {
                polyline.Width = 5;
            }, null);
            Device.OnPlatform(() =>
            {
                polyline.Width = 2;
            }, null, null, null);
            var color = UtilsForBll.GetLineColor(line.LineVoltage);
            polyline.Color = color;
            var temppoints = InitPolylineToPoints(line, pins);
            polyline.Points = temppoints;
            if (temppoints[0].Latitude == 0 || temppoints[1].Latitude == 0)
            {
                return;
            }
            polylines.Add(polyline);
        }

        /// <summary>
        /// Finds the pin bound to the point on the calling thread, then makes the change inside
        /// BeginInvokeOnMainThread, so the pin collection and pin properties are modified on the UI
        /// thread. With no pin, InitPin builds a new one and it is added. Otherwise the existing
        /// pin is rebound to the new point object, and its icon is recomputed from Type, typeValue
        /// and the bifurcation flag using the plain icon set of the string overload.
        /// </summary>
        public void UpdatePointImage(PointInfoForConstruct pointInfo, string typeValue, bool isDraggable, IList<Pin> pins)
        {
            var readytoDelPin = pins.FirstOrDefault(o => o.BindingContext != null && ((PointInfoForConstruct)o.BindingContext).Id == pointInfo.Id);
            Device.BeginInvokeOnMainThread(() =>
            {
                if (readytoDelPin == null)
                {
                    var pin = InitPin(pointInfo, typeValue, isDraggable);
                    pins.Add(pin);
                }
                else
                {
                    readytoDelPin.BindingContext = pointInfo;
                    readytoDelPin.Image = GetPinImageSourceByTypeValue(pointInfo.Type, typeValue, pointInfo.IsBifurcate);
                }

            });
        }

        /// <summary>
        /// Highlights one point, but only if the point exists in storage; otherwise nothing
        /// changes. The previously highlighted pin is reverted first, using the static fields that
        /// still describe it, and only then are the fields overwritten with the new pin, id, type
        /// and flag. Reversing that order would revert the new pin instead of the old one. The pin
        /// is found by its BindingContext id, so the point needs a bound pin on the map.
        /// </summary>
        public void UpdateSelectedPointImage(string PointId, IList<Pin> Pins)
        {
            var info = PointInfoForConstructDao.Instance().GetSinglePointInfo(PointId);
            if (info == null)
            {
                return;
            }
            var curPin = new Pin();
            curPin = Pins.FirstOrDefault(o => o.BindingContext != null && ((PointInfoForConstruct)o.BindingContext).Id == PointId);//当前选中的坐标点

            if (selectedLastPin != null)
            {
                RevertSelectedPointImage();
            }
            // Selected icons never show the bifurcated variant, because GetSelectedPinImageSource
            // ignores that flag.
            curPin.Image = GetSelectedPinImageSource(PointId, info.Type); //修改坐标点显示的图片
            selectedLastPin = curPin; //将最后一次的坐标点换成当前选中的
            selectedLastPointId = PointId;
            selectedLastPointInfoType = info.Type;
            _isBifurcate = info.IsBifurcate;
        }
        /// <summary>
        /// Redraws the normal icon of a pin by reloading its point and cell-model rows, so changes
        /// made since the pin was drawn are shown. Rod and feature points take their type value
        /// from ROD_TYPE or FEATURE_TYPE. The other listed types receive the last selected point's
        /// type instead, which does not affect the result, because the icon methods use the value
        /// only for rod and feature. A point with no cell-model rows keeps its current image.
        /// </summary>
        public void RefreshCurPointImage(Pin curPin)
        {
            if (curPin != null)
            {
                var curPoint = curPin.BindingContext as PointInfoForConstruct;
                string RodType = "";
                var dbPoint = PointInfoForConstructDao.Instance().GetSinglePointInfo(curPoint.Id);
                if (dbPoint != null)
                {
                    var list = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId(curPoint.Id);
                    if (list == null || list.Count == 0)
                    {
                        return;
                    }
                    switch (dbPoint.Type.ToLower())
                    {
                        case "rod":
                            RodType = UtilsForDal.GetFormvalueByKeyForPoint(list, "ROD_TYPE");
                            break;
                        case "feature":
                            RodType = UtilsForDal.GetFormvalueByKeyForPoint(list, "FEATURE_TYPE");
                            break;
                        case "electric":
                        case "cable":
                        case "house":
                        case "transformer":
                        case "corner":
                        case "crossarm":
                        case "substation":
                            RodType = selectedLastPointInfoType;
                            break;
                        default:
                            break;
                    }
                    curPin.Image = GetPinImageSourceByTypeValue(dbPoint, RodType, dbPoint.IsBifurcate);
                }
                else
                {
                    // When the point is no longer in storage, the icon is rebuilt from the last
                    // selected id and type rather than from this pin, and the bifurcation flag
                    // defaults to "false".
                    curPin.Image= GetPinImageSource(selectedLastPointId,selectedLastPointInfoType);
                }
            }

        }
        /// <summary>
        /// Restores the normal icon of the last highlighted pin. It follows the same branches as
        /// RefreshCurPointImage but is driven by the static selection fields. The fields are not
        /// cleared, so a later call repaints the same pin again; UpdateSelectedPointImage
        /// overwrites them only after calling this method.
        /// </summary>
        public void RevertSelectedPointImage()
        {
            if (selectedLastPin != null)
            {
                var dbPoint = PointInfoForConstructDao.Instance().GetSinglePointInfo(selectedLastPointId);
                if(dbPoint!=null)
                {
                    var list = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId(selectedLastPointId);
                    if (list == null || list.Count == 0)
                    {
                        return;
                    }
                    string typeValue="";
                    switch (dbPoint.Type.ToLower())
                    {
                        case "rod":
                            typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "ROD_TYPE");
                            break;
                        case "feature":
                            typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "FEATURE_TYPE");
                            break;
                        case "electric":
                        case "cable":
                        case "house":
                        case "transformer":
                        case "corner":
                        case "crossarm":
                        case "substation":
                            typeValue = selectedLastPointInfoType;
                            break;
                        default:
                            break;
                    }

                    selectedLastPin.Image = GetPinImageSourceByTypeValue(dbPoint, typeValue, dbPoint.IsBifurcate);

                }
                else
                {
                    // If the stored point no longer exists, GetPinImageSource looks up cell-model
                    // rows under the same id and returns null when none remain, so the pin is
                    // given a null image.
                    selectedLastPin.Image = GetPinImageSource(selectedLastPointId, selectedLastPointInfoType,"false");
                }
            }
        }

        /// <summary>
        /// 获取从杆picker的键值
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<PullDownListEntity> InitSideTowerPickerSource(string SurveyID)
        {
            // Both side-tower pickers use GetSideTowerPickerSource and differ only in the query:
            // all rod points of the survey here, transformer points in the next method.
            var rodPointList = CellModelForSurveyDao.Instance(DbEnum.Construct).GetAllRodPointListForConstruct(SurveyID);//拿到杆

            return GetSideTowerPickerSource(rodPointList);

        }

        //获取可从杆塔禁止数组
        public System.Collections.Generic.List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyID)
        {
            var transformPointList = CellModelForSurveyDao.Instance(DbEnum.Construct).GetTransformPointList(SurveyID);

            return GetSideTowerPickerSource(transformPointList);
        }

        /// <summary>
        /// Builds picker entries with Key set to the point's MainId, Value to its form value and
        /// EndLatLng to its position. The list always begins with the empty-Key placeholder "无", so
        /// it is never empty. Entries keep the order of the DAO result, and no distance is set.
        /// </summary>
        private System.Collections.Generic.List<PullDownListEntity> GetSideTowerPickerSource(System.Collections.Generic.List<CellModelInfoForPointExtand> pointList)
        {
            var nullEntity = new PullDownListEntity { Key = string.Empty, Value = "无" };//从杆为空的时候
            var pullDownList = new System.Collections.Generic.List<PullDownListEntity>();
            pullDownList.Add(nullEntity);
            if (pointList != null && pointList.Count != 0)
            {
                foreach (var o in pointList)
                {
                    var info = new PullDownListEntity();
                    info.Key = o.MainId; //ID
                    info.EndLatLng = new Coordinate(o.Latitude, o.Longitude);
                    info.Value = o.FormValue;

                    // Entries whose Value is null or empty are left out. The placeholder added
                    // above always stays.
                    if (!string.IsNullOrEmpty(info.Value)) //将编号为空的数据过滤
                    {
                        pullDownList.Add(info);
                    }
                }
                return pullDownList;
            }
            return pullDownList;
        }


        /// <summary>
        /// Thin wrapper over the DAO query. The type argument is passed through unchanged, and the
        /// same value is later checked as locationType.
        /// </summary>
        private System.Collections.Generic.List<CellModelInfoForPointCKExtand> GetAllPointCKSource(string surveyId, int type)
        {
            var equipInfos = CellModelForSurveyDao.Instance(DbEnum.Construct).GetAllCkExtands(surveyId, type);

            return equipInfos;
        }
        private PullDownListEntity GetPullDownListEntity()
        {
            // Placeholder entry with an empty Key, RodType "0" and Distance "0", so sorting by
            // distance puts it ahead of every real entry with a positive distance.
            var nullEntity = new PullDownListEntity { Key = string.Empty, RodType = "0", Value = "无", Distance = "0" };//从杆为空的时候

            return nullEntity;
        }
        /// <summary>
        /// Builds an entry from a row of the check query, with the distance from curPoint stored as
        /// text. Only locationType 1 sets RodType "1" and fills in the parent id and parent
        /// coordinate; for any other type RodType stays unset.
        /// </summary>
        private PullDownListEntity GetPullDownListEntity(CellModelInfoForPointCKExtand ckExtand, PointInfoForConstruct curPoint, int locationType)
        {
            var coor = new Coordinate(ckExtand.CurLatitude, ckExtand.CurLongitude);
            var distance = UtilsForBll.GetDistanceForPoint(new Coordinate(curPoint.Latitude, curPoint.Longitude), coor).ToString();

            var rodEntity = GetPullDownListEntity(ckExtand.MainId, ckExtand.FormValue, coor, distance);

            if (locationType == 1)
            {
                rodEntity.RodType = "1";
                rodEntity.ParentValue = ckExtand.ParentId;
                rodEntity.ParentLatLng = new Coordinate(ckExtand.ParLatitude, ckExtand.ParLongitude);
            }
            return rodEntity;
        }
        /// <summary>
        /// Shared constructor used by all the parent-source builders. Distance stays a string and
        /// is parsed again only when sorting.
        /// </summary>
        private PullDownListEntity GetPullDownListEntity(string key, string value, Coordinate coordinate, string distance)
        {
            var rodEntity = new PullDownListEntity { Key = key, Value = value, EndLatLng = coordinate, Distance = distance };

            return rodEntity;
        }
        /// <summary>
        /// 拿到上级节点
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<PullDownListEntity> InitParentNodeSourceByLocationType(string surveyId, PointInfoForConstruct curPoint, int type)
        {
            // Returns the placeholder followed by every candidate with a non-empty form value,
            // each carrying its distance from curPoint, sorted nearest first.
            var pullDownList = new System.Collections.Generic.List<PullDownListEntity>();
            pullDownList.Add(GetPullDownListEntity());


            var allNodes = GetAllPointCKSource(surveyId, type);
            if (allNodes == null || allNodes.Count == 0)
            {
                return pullDownList;
            }
            foreach (var o in allNodes)
            {
                if (o.FormValue != null && !o.FormValue.Equals(""))
                {
                    var rodEntity = GetPullDownListEntity(o, curPoint, type);
                    pullDownList.Add(rodEntity);
                }
            }
            // Sorts by distance parsed back from text, treating an empty distance as 0. OrderBy is
            // stable, so the placeholder, added first with distance "0", stays ahead of real
            // entries at the same distance. Candidates at 12.5 and 3 come out as placeholder, 3,
            // 12.5.
            return pullDownList.OrderBy(x => string.IsNullOrEmpty(x.Distance) ? 0 : double.Parse(x.Distance)).ToList();
        }

        public Pin InitPin(PointInfoForConstruct pointInfo, string typeValue = null, bool isGraggable = true)
        {
            // Creates the map pin for a saved point. The point is stored both as Info, which
            // InitPolylineToPoints reads, and as BindingContext, which every lookup in this class
            // matches by Id. The icon comes from the PointInfoForConstruct overload of
            // GetPinImageSourceByTypeValue, which may reload the point from storage. The click
            // handler is attached through a new MapViewModelForEvent instance for each pin.
            Pin pin = new Pin()
            {
                Title = "",
                Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude),
                Animate = true,
                Draggable = isGraggable,
                Enabled3D = true,
                Image = GetPinImageSourceByTypeValue(pointInfo, typeValue, pointInfo.IsBifurcate),
                Info = pointInfo
            };
            pin.BindingContext = pointInfo;

            if (isGraggable)
            {
                pin.Drag += (s, e) =>
                {
                    // The handler casts the sender to Pin and passes it, with the event args, to
                    // MapEvents. Only draggable pins get this forwarding.
                    MapEvents.RaiseDragedMapPinEventHandle((Xamarin.Forms.CaltadexMap.Pin)s, e);
                };
            }
            pin.Clicked += new MapViewModelForEvent().Point_Clicked;
            return pin;
        }

        /// <summary>
        /// 更新指北针方向
        /// </summary>
        /// <param name="pcoor">当前坐标</param>
        /// <param name="compassImg">指北针</param>
        public void ChangCompassPosition(Xamarin.Forms.Point pcoor, Xamarin.Forms.Image compassImg)
        {
            // Centres the compass image on a screen point, and leaves a missing or hidden image
            // alone. Both coordinates are divided by the display density before use. The image is
            // a square whose side is 70% of the screen width, centred on the point and then moved
            // down 50 units. For point (600, 900), density 3 and screen width 400, the rectangle
            // is x 60, y 210, 280 by 280.
            if (compassImg == null || !compassImg.IsVisible)
            {
                return;
            }
            var x = pcoor.X / AppNatureProxy.GetInstance().GetAppNature().Density;
            var y = pcoor.Y / AppNatureProxy.GetInstance().GetAppNature().Density;
            var width = AppNatureProxy.GetInstance().GetAppScreenWidth() * 0.7;

            compassImg.Layout(new Rectangle(x - width / 2, y - width / 2 + 50, width, width));
        }

        /// <summary>
        /// 超出区域判断，true超出区域，false区域内
        /// </summary>
        /// <param name="coord">当前坐标</param>
        /// <param name="rangeLimits">范围数组</param>
        /// <returns></returns>
        public bool IsOutOfRange(Coordinate coord, System.Collections.Generic.List<Coordinate[]> rangeLimits)
        {
            // An empty list of ranges means no restriction, so the coordinate counts as inside.
            // Otherwise the coordinate is outside only when no polygon gives a non-negative
            // IsInPolygon result. The first polygon that does ends the search.
            if (rangeLimits.Count == 0)
            {
                return false;
            }

            bool isMoreThanLimit = true;
            foreach (Coordinate[] coordArr in rangeLimits)
            {
                if (coord.IsInPolygon(coordArr) >= 0)
                {
                    isMoreThanLimit = false;
                    break;
                }
            }

            return isMoreThanLimit;
        }

        /// <summary>
        /// //获取定位坐标，是否超过限制范围
        /// </summary>
        /// <param name="coord">当前坐标</param>
        /// <param name="locateCood">定位坐标</param>
        /// <param name="distanceLimit">距离限制</param>
        /// <returns></returns>
        public bool IsOutOfDistance(Coordinate coord, Coordinate locateCood, double distanceLimit)
        {
            // The distance comes from the platform ICalculateUtils implementation, resolved
            // through DependencyService on each call. A distance equal to the limit still counts
            // as inside; only a strictly larger one returns true.
            bool distanceResult = false;

            if (DependencyService.Get<ICalculateUtils>().CalculateDistance(coord, locateCood) > distanceLimit)
            {
                distanceResult = true;
            }

            return distanceResult;
        }

        /// <summary>
        /// 范围判断，是否超过图钉设置的最大距离以外
        /// </summary>
        /// <param name="coord"></param>
        /// <param name="rangeLimits"></param>
        /// <returns></returns>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, System.Collections.Generic.List<Coordinate[]> rangeLimits)
        {
            // A pass is signalled by a DisplayAlertOptionModel built with no arguments. A
            // coordinate outside every range gets the
            // POINT_ACCURACY_WARN_IS_COLLECT_BY_NOT_IN_RANGE model.
            if (!IsOutOfRange(coord, rangeLimits))
            {
                return new DisplayAlertOptionModel();
            }

            return new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.POINT_ACCURACY_WARN_IS_COLLECT_BY_NOT_IN_RANGE, "超出勘察限制范围", "确定", null);
        }
        /// <summary>
        /// 是否超过图钉设置的最大距离（本地码表）
        /// </summary>
        /// <param name="coord">当前坐标</param>
        /// <param name="locateCood">定位坐标</param>
        /// <param name="distanceLimit">距离限制</param>
        /// <returns></returns>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, Coordinate locateCood, double distanceLimit)
        {
            // Same pattern for distance: a coordinate farther than distanceLimit from the located
            // position gets the POINT_ACCURACY_ERROR_IS_COLLECT_BY_NOT_DISTANCE model.
            if (!IsOutOfDistance(coord, locateCood, distanceLimit))
            {
                return new DisplayAlertOptionModel();
            }

            return new DisplayAlertOptionModel(DisplayAlertOptionTypeEnum.POINT_ACCURACY_ERROR_IS_COLLECT_BY_NOT_DISTANCE, "请不要超出范围", "确定", null);
        }

        /// <summary>
        /// Runs the distance check first and the range check only if it passes, so when both fail
        /// the caller receives the distance error rather than the range warning. A non-empty
        /// Message is what marks the first check as failed.
        /// </summary>
        public DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, System.Collections.Generic.List<Coordinate[]> rangeLimits, Coordinate locateCood, double distanceLimit)
        {
            //先判断是否超出距离

            var result = this.IsMoreThanLimitDistanceOrRange(coord, locateCood, distanceLimit);
            if (!string.IsNullOrEmpty(result.Message))
            {
                return result;
            }

            //再判断是否超出区域
            result = this.IsMoreThanLimitDistanceOrRange(coord, rangeLimits);
            return result;
        }


        /// <summary>
        /// 添加父杆塔列表数据源
        /// </summary>
        /// <returns></returns>
        public System.Collections.Generic.List<PullDownListEntity> AddParentHouseSource(string surveyId, PointInfoForConstruct curPoint)
        {
            // Lists the survey's house points that have a non-empty form value as parent
            // candidates, each with its distance from curPoint. Unlike
            // InitParentNodeSourceByLocationType there is no placeholder and no sorting, so a
            // survey without such points gives an empty list.
            var houseSource = new System.Collections.Generic.List<PullDownListEntity>();
            var allRodInfo = _surveyBll.GetExtendCellModelInfoForHouseBySurveyId(surveyId);
            if (allRodInfo != null && allRodInfo.Count > 0)
            {
                Coordinate coor = new Coordinate(curPoint.Latitude, curPoint.Longitude);
                foreach (var items in allRodInfo)
                {
                    if (items.FormValue != null && !items.FormValue.Equals(""))
                    {
                        Coordinate itemCoor = new Coordinate(items.Latitude, items.Longitude);
                        var distance = UtilsForBll.GetDistanceForPoint(coor, itemCoor).ToString();
                        var rodEntity = GetPullDownListEntity(items.MainId, items.FormValue, itemCoor, distance);
                        houseSource.Add(rodEntity);
                    }
                }
            }

            return houseSource;
        }

        public System.Collections.Generic.List<PullDownListEntity> AddParentCornerSource(string surveyId, PointInfoForConstruct curPoint)
        {
            // Built the same way for corner points obtained from _surveyBll, again without a
            // placeholder or sorting.
            var cornerSource = new System.Collections.Generic.List<PullDownListEntity>();
            var allCornerInfo = _surveyBll.GetExtendCellModelInfoForCornerBySurveyId(surveyId);
            if (allCornerInfo != null && allCornerInfo.Count > 0)
            {
                Coordinate coor = new Coordinate(curPoint.Latitude, curPoint.Longitude);
                foreach (var items in allCornerInfo)
                {
                    if (items.FormValue != null && !items.FormValue.Equals(""))
                    {
                        Coordinate itemCoor = new Coordinate(items.Latitude, items.Longitude);
                        var distance = UtilsForBll.GetDistanceForPoint(coor, itemCoor).ToString();
                        var rodEntity = GetPullDownListEntity(items.MainId, items.FormValue, itemCoor, distance);
                        cornerSource.Add(rodEntity);
                    }
                }
            }

            return cornerSource;
        }

        public System.Collections.Generic.List<PullDownListEntity> NewCornerParentSource(string surveyId, PointInfoForConstruct curPoint)
        {
            var cornerSource = new System.Collections.Generic.List<PullDownListEntity>();
            // Reads parent corner rows directly from CellModelInfoForPointDao. The placeholder is
            // added only when the query returns nothing, so a non-empty result has no "none"
            // entry. If every row has an empty form value, the list comes back empty.
            var allCornerInfo = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllParentExtendCellModelInfoForCornerBySurveyId(surveyId);
            if (allCornerInfo != null && allCornerInfo.Count > 0)
            {
                Coordinate coor = new Coordinate(curPoint.Latitude, curPoint.Longitude);
                foreach (var items in allCornerInfo)
                {
                    if (items.FormValue != null && !items.FormValue.Equals(""))
                    {
                        Coordinate itemCoor = new Coordinate(items.Latitude, items.Longitude);
                        var distance = UtilsForBll.GetDistanceForPoint(coor, itemCoor).ToString();
                        var rodEntity = GetPullDownListEntity(items.MainId, items.FormValue, itemCoor, distance);
                        cornerSource.Add(rodEntity);
                    }
                }
            }
            else
            {
                cornerSource.Add(GetPullDownListEntity());
            }

            return cornerSource;
        }

        public System.Collections.Generic.List<PullDownListEntity> AddParentCrossarmSource(string surveyId, PointInfoForConstruct curPoint)
        {
            // Crossarm candidates come from _pointBll rather than _surveyBll, and are built the
            // same way as the house list, also without a placeholder.
            var crossarmSource = new System.Collections.Generic.List<PullDownListEntity>();
            var allCrossarmInfo = _pointBll.GetExtendCellModelInfoForCrossarmBySurveyId(surveyId);
            if (allCrossarmInfo != null && allCrossarmInfo.Count > 0)
            {
                Coordinate coor = new Coordinate(curPoint.Latitude, curPoint.Longitude);
                foreach (var items in allCrossarmInfo)
                {
                    if (items.FormValue != null && !items.FormValue.Equals(""))
                    {
                        Coordinate itemCoor = new Coordinate(items.Latitude, items.Longitude);
                        var distance = UtilsForBll.GetDistanceForPoint(coor, itemCoor).ToString();
                        var rodEntity = GetPullDownListEntity(items.MainId, items.FormValue, itemCoor, distance);
                        crossarmSource.Add(rodEntity);
                    }
                }
            }

            return crossarmSource;
        }

        private System.Collections.Generic.List<Pin> GetUnionCornerPinList(string parentId, IList<Pin> pins)
        {
            // Collects every corner pin below a parent, one generation at a time: first the
            // corners whose Parent is parentId, then the corners whose Parent is one of those, and
            // so on until a generation finds none. With corner A under P, B under A and C under B,
            // a call for P returns A, B, C in that order.
            var unionPinList = new System.Collections.Generic.List<Pin>();
            var ids = pins.Where(o => o.BindingContext != null && ((PointInfoForConstruct)o.BindingContext).Parent == parentId &&
                ((PointInfoForConstruct)o.BindingContext).Type == StringConsts.POINT_TYPE_CONNER);
            if (ids != null && ids.Count() > 0)
            {
                unionPinList.AddRange(ids);
                // parentCornerIds is a lazy projection. The Where lambda in the loop captures the
                // variable and calls Contains when ToList runs, so each pass tests against the
                // generation assigned most recently.
                var parentCornerIds = ids.Select(c => ((PointInfoForConstruct)c.BindingContext).Id);

                bool isContinue = true;
                while (isContinue)
                {
                    var childIds = new System.Collections.Generic.List<Pin>();
                    childIds = pins.Where(o => o.BindingContext != null && parentCornerIds
                    .Contains(((PointInfoForConstruct)o.BindingContext).Parent) &&
                    ((PointInfoForConstruct)o.BindingContext).Type == StringConsts.POINT_TYPE_CONNER).ToList();
                    if (childIds != null && childIds.Count() > 0)
                    {
                        unionPinList.AddRange(childIds);
                        parentCornerIds = childIds.Select(c => ((PointInfoForConstruct)c.BindingContext).Id);
                    }
                    else
                    {
                        isContinue = false;
                    }
                }
            }
            return unionPinList;
        }

        /// <summary>
        /// 更改父杆塔时移除所有转角杆
        /// </summary>
        /// <param name="parentId">父杆塔ID</param>
        /// <returns></returns>
        public System.Collections.Generic.List<string>  RemoveUnionCornerAndGetUnionId(string parentId, IList<Pin> pins)
        {
            // GetUnionCornerPinList returns a filled List, so removing those pins from the map
            // collection inside this loop does not disturb the iteration. The returned ids can
            // then be passed to RemoveAllUnionCornerLine.
            var ids = GetUnionCornerPinList(parentId, pins);
            foreach (var id in ids)
            {
                pins.Remove(id);
            }

            var cornerIds = ids.Select(c => ((PointInfoForConstruct)c.BindingContext).Id);
            if (cornerIds == null)
            {
                return null;
            }

           return  cornerIds.ToList();
        }

        /// <summary>
        /// 移除所有转角杆对应的线路
        /// </summary>
        /// <param name="cornerIds"></param>
        /// <param name="polylines"></param>
        public void RemoveAllUnionCornerLine(System.Collections.Generic.List<string> cornerIds, IList<Polyline> polylines)
        {
            // Deletes from storage and removes from the map every bound line that touches any of
            // the given corner ids. As in RemoveMapLine, deletion uses the line's EndId whichever
            // end matched. Removal from polylines waits until the scan is finished.
            if (polylines == null || cornerIds.Count <= 0)
            {
                return;
            }
            var rmList = new System.Collections.Generic.List<Polyline>();
            foreach (string id in cornerIds)
            {
                foreach (var o in polylines)
                {
                    if (o.BindingContext != null)
                    {
                        var loop = o.BindingContext as LoopDetailForConstruct;
                        if (loop.EndId == id || loop.StartId == id)
                        {
                            _loopBll.DeleteSegmentByEndId(loop.EndId);
                            rmList.Add(o);
                        }
                    }
                }
            }

            if (rmList == null)
            {
                return;
            }
            else
            {
                foreach (var remove in rmList)
                {
                    polylines.Remove(remove);
                }
            }
        }

        public XImage GetCorrectedPinImageSource(string pointid, string pointType)
        {
            // Starts from the selected icon, then sets "meters" for house and "rcorner" for
            // corner. These overrides apply even when GetSelectedPinImageSource returned null
            // because the point had no cell-model rows. Other types keep the first result.
            XImage imageSource = GetSelectedPinImageSource(pointid, pointType);
            switch (pointType.ToLower())
            {
                case "house":
                    imageSource = ResourceUtils.GetXImageFromResource("meters");
                    break;
                case "corner":
                    imageSource = ResourceUtils.GetXImageFromResource("rcorner");
                    break;
                default:
                    break;
            }
            return imageSource;
        }
        /// <summary>
        ///  恢复选中的图钉
        /// </summary>
        /// <param name="selectedPins"></param>
        public void RevertSelectedPointsImage(System.Collections.Generic.List<Xamarin.Forms.CaltadexMap.Pin> selectedPins)
        {
            // Restores the normal icons of several selected pins, reading id, type and bifurcation
            // flag from each pin's BindingContext. The static single-selection fields are not
            // touched.
            if (selectedPins == null || selectedPins.Count == 0)
                return;
            foreach (var selectedPin in selectedPins)
            {
                var info = (PointInfoForConstruct)selectedPin.BindingContext;
                selectedPin.Image = GetPinImageSource(info.Id, info.Type, info.IsBifurcate);
            }
        }

        /// <summary>
        /// 根据杆塔类型更新杆塔编号
        /// </summary>
        /// <param name="point"></param>
        /// <param name="pileCodeList"></param>
        public void UpdatePointCodeText(PointInfoForConstruct point, System.Collections.Generic.List<Text> pileCodeList)
        {
            // Only rod, electric, cable and crossarm points are handled. For these, the Text whose
            // Tag equals the point id is moved to the point's coordinates, so that label has to be
            // present in pileCodeList.
            if (point.Type == StringConsts.POINT_TYPE_ROD
            || point.Type == StringConsts.POINT_TYPE_ELECTRIC
            || point.Type == StringConsts.POINT_TYPE_CABLE
            || point.Type == StringConsts.POINT_TYPE_CROSSARM)
            {
                pileCodeList.Find(p => (string)p.Tag == point.Id).Coordinate = new Coordinate(point.Latitude, point.Longitude);
            }
        }
        /// <summary>
        /// 更新变压器位置
        /// </summary>
        /// <param name="point"></param>
        /// <param name="pins"></param>
        public void UpdateTransformPosition(PointInfoForConstruct point,IList<Pin> pins)
        {
            // Repositions every transformer pin from saved rod data through GetTransCoordinate;
            // the point argument supplies only the SurveyId. The survey's points are reloaded once
            // for each transformer pin and searched for the same Id, so a transformer missing from
            // that list keeps its position.
            var transformers = pins.Where(t => (t.BindingContext as PointInfoForConstruct)?.Type == "transformer");
            if (transformers != null)
            {
                foreach (var temp in transformers)
                {
                    var points = _pointBll.GetPointInfoBySurveyId(point.SurveyId, null);
                    foreach (var pointInfo in points)
                    {
                        if (pointInfo.Type == "transformer")
                        {
                            if (pointInfo.Id == (temp.BindingContext as PointInfoForConstruct)?.Id)
                            {
                                var cood = GetTransCoordinate(pointInfo.Id);
                                temp.Coordinate = cood;
                            }
                        }
                    }
                }
            }
        }
        private List<TransformerInfo> InitTransformerInfo(IList<Pin> pins)
        {
            // Pairs each transformer pin with its main rod id, taken from the first row of
            // GetMainAndSubRodInfo. The sub rod id comes from the second row and is set only when
            // exactly two rows come back; with three or more rows it stays unset.
            var list = new System.Collections.Generic.List<TransformerInfo>();
            var transformers = pins.Where(t => (t.BindingContext as PointInfoForConstruct)?.Type == "transformer");
            foreach (var i in transformers)
            {
                PointInfoForConstruct pointInfo = (PointInfoForConstruct)i.BindingContext;
                TransformerInfo transformerInfo = new TransformerInfo();
                transformerInfo.transformerId = pointInfo.Id;
                var rods = PointInfoForConstructDao.Instance().GetMainAndSubRodInfo(pointInfo.Id);
                // A transformer pin with no main or sub rod rows is skipped.
                if (rods.Count == 0)
                {
                    continue;
                }
                transformerInfo.mainRodId = rods[0].Id;
                if (rods.Count == 2)
                {
                    transformerInfo.subRodId = rods[1].Id;
                }
                list.Add(transformerInfo);
            }
            return list;
        }
        /// <summary>
        /// 更新共用变压器位置
        /// </summary>
        /// <param name="selectedIds"></param>
        /// <param name="mapPins"></param>
        public void UpdateUnionTransformerPosition(System.Collections.Generic.List<string> selectedIds, IList<Pin> mapPins)
        {
            // Moves transformers that share a rod with the selection, using the rods' current pin
            // positions rather than saved data, so a transformer follows rods that are being
            // moved. With only a main rod, latitude and longitude are each offset by 0.00003. With
            // a sub rod the transformer goes to the midpoint: rods at (30.0, 120.0) and (30.0002,
            // 120.0004) give (30.0001, 120.0002). The transformer and its rods all need pins on
            // the map.
            var infos = InitTransformerInfo(mapPins);
            // A transformer is included when either its main rod id or its sub rod id is in
            // selectedIds.
            var filterInfos = infos.Where(x => selectedIds.Contains(x.mainRodId) || selectedIds.Contains(x.subRodId));
            foreach (var info in filterInfos)
            {
                var transformer = mapPins.FirstOrDefault(x => (x.BindingContext as PointInfoForConstruct)?.Id == info.transformerId);
                var mainRod = mapPins.FirstOrDefault(x => (x.BindingContext as PointInfoForConstruct)?.Id == info.mainRodId);

                if (string.IsNullOrEmpty(info.subRodId))
                {
                    transformer.Coordinate = new Coordinate(mainRod.Coordinate.Latitude + 0.00003, mainRod.Coordinate.Longitude + 0.00003);
                }
                else
                {
                    var subRod = mapPins.FirstOrDefault(x => (x.BindingContext as PointInfoForConstruct)?.Id == info.subRodId);
                    double lat = (mainRod.Coordinate.Latitude + subRod.Coordinate.Latitude) / 2;
                    double lng = (mainRod.Coordinate.Longitude + subRod.Coordinate.Longitude) / 2;
                    transformer.Coordinate = new Coordinate(lat, lng);
                }
            }
        }
        /// <summary>
        /// 更新线路坐标
        /// </summary>
        /// <param name="pointId"></param>
        /// <param name="newCoordinate"></param>
        /// <param name="mapLines"></param>
        public void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines)
        {
            // Moves the matching end of each bound line that touches the point to newCoordinate:
            // Points[0] when the line starts there, otherwise Points[1]. A line that both starts
            // and ends at the point has only its start moved. Lengths are neither recomputed nor
            // saved here.
            var lines = mapLines.Where(x => x.BindingContext != null && (((LoopDetailForConstruct)x.BindingContext).EndId == pointId || ((LoopDetailForConstruct)x.BindingContext).StartId == pointId));
            foreach (var line in lines)
            {
                if (((LoopDetailForConstruct)line.BindingContext).StartId == pointId)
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
        /// 判断点是不是点位 是：false ，否：true
        /// </summary>
        /// <param name="pointInfo"></param>
        /// <returns></returns>
        public bool IsEmptyPin(PointInfoForConstruct pointInfo)
        {
            // Returns true for a null point, a point with no Type, or a point whose Type is the
            // pin type. Any other type counts as a real point and returns false.
            if (pointInfo != null && pointInfo.Type != null && !pointInfo.Type.Equals(StringConsts.POINT_TYPE_PIN))
            {
                return false;
            }
            return true;
        }

        public System.Collections.Generic.List<PullDownListEntity> NewSubstationParentSource(string surveyId, PointInfoForConstruct curPoint)
        {
            // Substation parent candidates with their distances. The placeholder is inserted at
            // index 0 in every case, so the result is never empty; entries are not sorted.
            var substationSource = new System.Collections.Generic.List<PullDownListEntity>();
            var allSubstationInfo = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllParentExtendCellModelInfoForSubstationBySurveyId(surveyId);
            if (allSubstationInfo != null && allSubstationInfo.Count > 0)
            {
                Coordinate coor = new Coordinate(curPoint.Latitude, curPoint.Longitude);
                foreach (var items in allSubstationInfo)
                {
                    if (items.FormValue != null && !items.FormValue.Equals(""))
                    {
                        Coordinate itemCoor = new Coordinate(items.Latitude, items.Longitude);
                        var distance = UtilsForBll.GetDistanceForPoint(coor, itemCoor).ToString();
                        var rodEntity = GetPullDownListEntity(items.MainId, items.FormValue, itemCoor, distance);
                        substationSource.Add(rodEntity);
                    }
                }
            }
            substationSource.Insert(0, GetPullDownListEntity());
            return substationSource;
        }
        public Polyline InitMapLine(LoopDetailForConstruct loopDetail, Coordinate startCoor, Coordinate endCoor)
        {
            // Builds a line between two given coordinates, with voltage colour and the same
            // platform widths as AddSegentment. It does not touch the map collections or storage;
            // the caller adds the line.
            Polyline line = new Polyline()
            {
                Points = new System.Collections.ObjectModel.ObservableCollection<Coordinate>() { startCoor, endCoor },
                Color = UtilsForBll.GetLineColor(loopDetail.LineVoltage),
                BindingContext = loopDetail
            };
            Device.OnPlatform(null, () =>
            {
                line.Width = 5;
            }, null);
            Device.OnPlatform(() =>
            {
                line.Width = 2;
            }, null, null, null);

            return line;
        }
        public XImage GetPinImageSourceByTypeValue(PointInfoForConstruct pointInfo, string typeValue, string isBifurcate)
        {
            // Chooses the icon for a saved point, preferring the "ye" material set when the point
            // has a MaterialNum. A point without a Type is given the pin type, which changes the
            // caller's object. If MaterialNum is empty, the point is reloaded from storage; if it
            // is still empty, the plain set of the string overload is used with the caller's
            // typeValue. Otherwise cell-model rows are required and null is returned without them.
            // For rod and feature, the form value read from those rows replaces typeValue.
            try
            {
                XImage imageSource = null;
                if (pointInfo == null)
                {
                    return null;
                }

                if (pointInfo.Type == null)
                {
                    pointInfo.Type = StringConsts.POINT_TYPE_PIN;
                }
                List<CellModelInfoForPoint> list;
                if (string.IsNullOrEmpty(pointInfo.MaterialNum))
                {
                    var dbPoint = PointInfoForConstructDao.Instance().GetSinglePointInfo(pointInfo.Id);
                    if (dbPoint != null)
                    {
                        // From here the method works on the stored point, so Type, MaterialNum and
                        // Id come from storage. The pin type set above applies only to the
                        // caller's object.
                        pointInfo = dbPoint;
                    }
                }

                // Checked again after the possible reload: only a point with a MaterialNum, from
                // storage or from memory, reaches the material icons.
                if (string.IsNullOrEmpty(pointInfo.MaterialNum))
                {
                    return GetPinImageSourceByTypeValue(pointInfo.Type, typeValue, isBifurcate);
                }
                else
                {
                    list = CellModelInfoForPointDao.Instance(DbEnum.Construct).GetAllByMainId(pointInfo.Id);
                    if (list == null || list.Count == 0)
                    {
                        return null;
                    }
                }

                switch (pointInfo.Type.ToLower())
                {
                    case "rod":
                        typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "ROD_TYPE");
                        imageSource = ResourceUtils.GetXImageFromResource(GetMaterialImageNameByRodeType(typeValue));
                        break;
                    case "feature":
                        typeValue = UtilsForDal.GetFormvalueByKeyForPoint(list, "FEATURE_TYPE");
                        imageSource = ResourceUtils.GetXImageFromResource(_featureBll.GetImageNameByFeatureType(typeValue));
                        break;
                    case "electric":
                        imageSource = ResourceUtils.GetXImageFromResource("qelectricye");
                        break;
                    case "cable":
                        imageSource = ResourceUtils.GetXImageFromResource("linecableye");
                        break;
                    case "house":
                        imageSource = ResourceUtils.GetXImageFromResource("meters");
                        break;
                    case "crossarm":
                        imageSource = ResourceUtils.GetXImageFromResource("hincominglineye");
                        break;
                    case "substation":
                        imageSource = ResourceUtils.GetXImageFromResource("substationye");
                        break;
                    case "transformer":
                    case "corner":
                        imageSource = ResourceUtils.GetXImageFromResource(pointInfo.Type.ToLower());
                        break;
                    case "pin":
                        imageSource = ResourceUtils.GetXImageFromResource("pin");
                        break;
                    default:
                        break;
                }

                // Bifurcation replaces the material icon for rod, electric, cable, house and
                // crossarm with the same "ed" images the other icon methods use.
                if (isBifurcate == "true")
                {
                    switch (pointInfo.Type.ToLower())
                    {
                        case "rod":
                            imageSource = ResourceUtils.GetXImageFromResource("zed");
                            break;
                        case "electric":
                            imageSource = ResourceUtils.GetXImageFromResource("qelectriced");
                            break;
                        case "cable":
                            imageSource = ResourceUtils.GetXImageFromResource("linecableed");
                            break;
                        case "house":
                            imageSource = ResourceUtils.GetXImageFromResource("metersed");
                            break;
                        case "crossarm":
                            imageSource = ResourceUtils.GetXImageFromResource("hincominglineed");
                            break;
                    }
                }
                return imageSource;
            }
            catch (Exception e)
            {
                // Any failure is logged with the point id and answered with the generic pin image,
                // so InitPin and the refresh methods still get an icon.
                Logger.Logger_Error(new Exception("GetPinImageSourceByTypeValue" + pointInfo?.Id, e));

                return ResourceUtils.GetXImageFromResource("pin");
            }
        }
        //修改共用变压器
        public XImage GetPinImageSourceByTypeValue(string pointType, string typeValue, string isBifurcate)
        {
            // Plain icon set with no storage access. typeValue is used only for rod, through
            // GetImageNameByRodeType, and for feature, through _featureBll. A null type is treated
            // as pin, and unknown types give null.
            XImage imageSource = null;
            if (pointType == null)
            {
                pointType = StringConsts.POINT_TYPE_PIN;
            }
            switch (pointType.ToLower())
            {
                case "rod":
                    imageSource = ResourceUtils.GetXImageFromResource(GetImageNameByRodeType(typeValue));
                    break;
                case "feature":
                    imageSource = ResourceUtils.GetXImageFromResource(_featureBll.GetImageNameByFeatureType(typeValue));
                    break;
                case "electric":
                    imageSource = ResourceUtils.GetXImageFromResource("qelectric");
                    break;
                case "cable":
                    imageSource = ResourceUtils.GetXImageFromResource("linecable");
                    break;
                case "house":
                    imageSource = ResourceUtils.GetXImageFromResource("meters");
                    break;
                case "crossarm":
                    imageSource = ResourceUtils.GetXImageFromResource("hincomingline");
                    break;
                case "substation":
                    imageSource = ResourceUtils.GetXImageFromResource("substation");
                    break;
                case "transformer":
                case "corner":
                    imageSource = ResourceUtils.GetXImageFromResource(pointType.ToLower());
                    break;
                case "pin":
                    imageSource = ResourceUtils.GetXImageFromResource("pin");
                    break;
                default:
                    break;
            }
            if (isBifurcate == "true")
            {
                switch (pointType.ToLower())
                {
                    case "rod":
                        imageSource = ResourceUtils.GetXImageFromResource("zed");
                        break;
                    case "electric":
                        imageSource = ResourceUtils.GetXImageFromResource("qelectriced");
                        break;
                    case "cable":
                        imageSource = ResourceUtils.GetXImageFromResource("linecableed");
                        break;
                    case "house":
                        imageSource = ResourceUtils.GetXImageFromResource("metersed");
                        break;
                    case "crossarm":
                        imageSource = ResourceUtils.GetXImageFromResource("hincominglineed");
                        break;
                }
            }
            return imageSource;
        }
        public Polyline InitPolyline(LoopDetailForConstruct line, IList<PointInfoForConstruct> pointInfoList)
        {
            // Creates a segment line from a list of points rather than from pins. It returns null,
            // so nothing is drawn, when CoordinateUtils.IsOutOfChina reports either endpoint. A
            // segment with no LineVoltage takes the end point's voltage form value and saves it.
            // If that value is empty, the voltage falls back to "1" in memory only, without
            // saving.
            var coordinates = GetLineCoodinates(line.StartId, line.EndId, pointInfoList);
            if (coordinates.Any(x => CoordinateUtils.IsOutOfChina(x.Longitude, x.Latitude)))
            {
                return null;

            }

            if (string.IsNullOrEmpty(line.LineVoltage))
            {
                // The value is written into this LoopDetailForConstruct, which also becomes the
                // polyline's BindingContext, so later length updates through UpdatePolylines carry
                // it.
                var tempModel = _pointBll.GetPointVoltage(line.EndId);
                if (string.IsNullOrEmpty(tempModel.FormValue))
                {
                    line.LineVoltage = "1";
                }
                else
                {
                    line.LineVoltage = tempModel.FormValue;
                    _loopBll.UpdateSegmentDetail(line);
                }
            }

            var polyline = new Polyline();
            polyline.BindingContext = line;
            Device.OnPlatform(null, () =>
            {
                polyline.Width = 5;
            }, null);
            Device.OnPlatform(() =>
            {
                polyline.Width = 2;
            }, null, null, null);
            polyline.Color = UtilsForBll.GetLineColor(line.LineVoltage);
            polyline.Points = coordinates;
            // Info carries a copy of the ids, end type and voltage alongside the bound model.
            var polyLineInfo = new PolylineInfo { StartId = line.StartId, EndId = line.EndId, EndType = line.EndType, LineVoltage = line.LineVoltage };
            polyline.Info = polyLineInfo;
            return polyline;
        }

        public Polyline InitPolylineByColor(LoopDetailForConstruct line, IList<PointInfoForConstruct> pointInfoList, Color color)
        {
            // Same as InitPolyline, but with a caller-chosen colour and without reading or filling
            // in the line voltage.
            var coordinates = GetLineCoodinates(line.StartId, line.EndId, pointInfoList);
            if (coordinates.Any(x => CoordinateUtils.IsOutOfChina(x.Longitude, x.Latitude)))
            {
                return null;

            }
            var polyline = new Polyline();
            polyline.BindingContext = line;
            Device.OnPlatform(null, () =>
            {
                polyline.Width = 5;
            }, null);
            Device.OnPlatform(() =>
            {
                polyline.Width = 2;
            }, null, null, null);
            polyline.Color = color;
            polyline.Points = coordinates;
            var polyLineInfo = new PolylineInfo { StartId = line.StartId, EndId = line.EndId, EndType = line.EndType, LineVoltage = line.LineVoltage };
            polyline.Info = polyLineInfo;

            return polyline;
        }
        private ObservableCollection<Coordinate> GetLineCoodinates(string startId, string endId, IList<PointInfoForConstruct> pointInfoList)
        {
            // Looks up the start and end coordinates by Id in the given list, taking the first
            // match for each. The collection always has two items, start first, matching the
            // Points[0]/Points[1] convention of the update methods.
            var coords = new ObservableCollection<Coordinate>();
            var startCoord = pointInfoList.Where(x => x.Id.Equals(startId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();
            var endCoord = pointInfoList.Where(x => x.Id.Equals(endId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();
            coords.Add(startCoord);
            coords.Add(endCoord);

            return coords;
        }
        public Pin InitPin(ProjectPointInfo pointInfo)
        {
            // Pin for a project point: not draggable, with no drag or click handlers and no Info,
            // only a BindingContext holding the ProjectPointInfo. Its icon depends only on the
            // project's Voltage.
            Pin pin = new Pin()
            {
                Title = "",
                Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude),
                Animate = true,
                Draggable = false,
                Enabled3D = true,
                Image = GetPinImageSourceByTypeValue(pointInfo),
                BindingContext = pointInfo
            };

            return pin;
        }
        private XImage GetPinImageSourceByTypeValue(ProjectPointInfo pointInfo)
        {
            // Voltage "1" maps to "project1", "2" to "project3" and "3" to "project2". Any other
            // value, including null, gives the generic pin image, and a null project point gives
            // null.
            XImage imageSource = null;
            if (pointInfo == null)
            {
                return null;
            }
            switch (pointInfo.Voltage)
            {
                case "1":
                    imageSource = ResourceUtils.GetXImageFromResource("project1");
                    break;
                case "2":
                    imageSource = ResourceUtils.GetXImageFromResource("project3");
                    break;
                case "3":
                    imageSource = ResourceUtils.GetXImageFromResource("project2");

                    break;
                default:
                    imageSource = ResourceUtils.GetXImageFromResource("pin");
                    break;
            }
            return imageSource;
        }
    }
}
