/*
 * Base view model for map screens. It turns point, marker, line and navigation-point data into map
 * pins, two-point polylines and text labels. Each pin's click or drag is wired to the static
 * MapEvents raisers, and finished batches are handed to the map through the same events. The
 * undo/correction command services and the current and last points are static, so every map view
 * model shares them.
 */
using Com.Caltadex.App.BnsCommand;
using Com.Caltadex.App.BLL;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Events;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using BaseUtils = Com.Caltadex.App.CommonUtils.StringUtils;

namespace Com.Caltadex.App.ViewModels
{
    public class MapBaseViewModel : BaseViewModels
    {
        #region public Property
        /// <summary>
        /// Static, so command history is shared by every map screen rather than kept per instance.
        /// </summary>
        public static IBnsCommandService normalRevokeService = new BnsCommandService();
        public static IBnsCommandService reformRevokeService = new BnsCommandService();
        public static IBnsCommandService correctService = new BnsCommandService();//矫正服务
        #endregion

        public bool canClick { get; set; }

        #region public static Property
        /// <summary>
        /// Static and shared across instances.
        /// </summary>
        public static PointInfo CurrentPoint { get; set; }
        public static PointInfo LastPoint { get; set; }
        #endregion

        public bool IsSyncSurvey { get; set; }

        public MapBaseViewModel()
        {

        }

        /// <summary>
        /// 点坐标 Pin
        /// </summary>
        /// <param name="pointInfo"></param>
        /// <param name="isGraggable">是否可拖拽</param>
        /// <returns></returns>
        protected Pin InitPointPin(
            PointInfo pointInfo, string typeValue = null,
            bool isGraggable = true, bool isSwitchView = false)
        {
            // Info keeps the PointInfo so event handlers can map a pin back to its point; the
            // image depends on point type, typeValue and isSwitchView.
            Pin notePin = new Pin()
            {
                Title = "",
                Coordinate = new Coordinate(pointInfo.Latitude, pointInfo.Longitude),
                Animate = true,
                Draggable = isGraggable,
                Enabled3D = true,
                Image = ResourceUtils.GetNormalPinImageSource(pointInfo.Type, typeValue, isSwitchView),
                Info = pointInfo,
            };


            // Drag forwarding is attached only to draggable pins, while click forwarding is
            // attached to every pin.
            if (isGraggable)
            {
                notePin.Drag += (s, e) =>
                {
                    // The sender is passed through as Pin, which is null if the sender is some
                    // other type.
                    MapEvents.RaiseDragedMapPinEventHandle(s as Pin, e);
                };
            }

            notePin.Clicked += (s, e) =>
            {
                MapEvents.RaiseClickMapPinEventHandle(s as Pin);
            };

            return notePin;
        }

        /// <summary>
        /// 地图标记点
        /// </summary>
        /// <param name="markerInfo"></param>
        /// <param name="mapType">地图类型   0：百度地图  1：高德地图</param>
        /// <returns></returns>
        protected List<Pin> InitMarkerPin(List<MarkerInfo> markerInfo,string mapType)
        {
            List<Pin> markers = new List<Pin>();

            for (int i = 0; i < markerInfo.Count; i++)
            {
                Coordinate coordinate = new Coordinate(markerInfo[i].Latitude, markerInfo[i].Longitude);
                // mapType is compared with the enum's integer as a string; when it matches Gps84,
                // the stored coordinate goes through Bd09ConvertToGcj02, and otherwise it is used
                // as stored.
                if (mapType == ((int)MapTypeTemp.Gps84).ToString())
                {
                    coordinate = CoordinateUtils.Bd09ConvertToGcj02(coordinate);
                }
                Pin notePin = new Pin()
                {
                    Coordinate = coordinate,
                    Enabled3D = true,
                    Image = ResourceUtils.GetXImageFromResource("marker"),
                    Info = markerInfo[i],
                };

                notePin.Clicked += (s, e) =>
                {
                    MapEvents.RaiseClickMapMarkerPinEventHandle(s as Pin);
                };

                markers.Add(notePin);
            }

            return markers;
        }

        /// <summary>
        /// 更新点坐标Pin
        /// </summary>
        /// <param name="pointInfo"></param>
        /// <param name="typeValue"></param>
        /// <param name="pins"></param>
        /// <param name="isSwitchView"></param>
        protected void UpdatePinImageAndInfo(PointInfo pointInfo, string typeValue, IList<Pin> pins, bool isSwitchView = false)
        {
            // Matches by Info.Id, skipping pins without Info; pins must contain the point, because
            // the match is used without a null check.
            var selected = pins.FirstOrDefault(o => o.Info?.Id == pointInfo.Id);
            selected.Image = ResourceUtils.GetNormalPinImageSource(pointInfo.Type, typeValue, isSwitchView);
            selected.Info = pointInfo;
        }

        /// <summary>
        /// 单条线段
        /// </summary>
        /// <param name="polylineInfo"></param>
        /// <param name="startCoord"></param>
        /// <param name="endCoord"></param>
        /// <returns></returns>
        protected Polyline InitPolyline(PolylineInfo polylineInfo, Coordinate startCoord, Coordinate endCoord)
        {
            // Always exactly two points; the colour comes from the line voltage, and a null
            // polylineInfo gives a null voltage.
            var line = new Polyline
            {
                Points = new System.Collections.ObjectModel.ObservableCollection<Coordinate>()
                {
                    startCoord,
                    endCoord
                },
                Color = VoltageLevelConstant.GetLineColor(polylineInfo?.LineVoltage),
                Info = polylineInfo,
            };
            // Width is 2 on iOS and 5 on Android, following OnPlatform's iOS-then-Android argument
            // order.
            Xamarin.Forms.Device.OnPlatform(() => line.Width = 2, () => line.Width = 5);
            return line;
        }

        protected Polyline InitPolylineByPointInfoList(PolylineInfo line, List<PointInfo> pointInfoList)
        {
            // Endpoints are the first points whose Id equals StartId and EndId.
            Coordinate coordinateStart = pointInfoList.Where(x => x.Id.Equals(line.StartId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();
            Coordinate coordinateEnd = pointInfoList.Where(x => x.Id.Equals(line.EndId)).Select(x => new Coordinate(x.Latitude, x.Longitude)).FirstOrDefault();
            // Returns null when either endpoint lies outside China, so callers must handle a
            // missing line.
            if (CoordinateUtils.IsOutOfChina(coordinateStart.Longitude, coordinateStart.Latitude)
                || CoordinateUtils.IsOutOfChina(coordinateEnd.Longitude, coordinateEnd.Latitude))
            {
                return null;
            }
            return InitPolyline(line, coordinateStart, coordinateEnd);
        }

        #region 数据转显示在图上

        /// <summary>
        /// Draws a chain: the first point is joined to startCoor and each later point to the one
        /// before it, so with start S and points A, B the lines are S–A and A–B. Each line's
        /// StartId is the point's Parent, not the previous point's id.
        /// </summary>
        protected virtual void BatchDrawMapOverlays(
            List<PointInfo> pointList, List<CellModelInfoForPoint> cellListForPoint,
            Coordinate startCoor, string lineVoltage, string typeValue = null, bool isSwitchView = false)
        {
            List<Polyline> polylines = new List<Polyline>();
            List<Pin> notePins = new List<Pin>();
            List<Text> texts = new List<Text>();

            for (int i = 0; i < pointList.Count; i++)
            {
                Pin notePin = InitPointPin(pointList[i], typeValue, true, isSwitchView);
                notePins.Add(notePin);
                Coordinate endCoord = new Coordinate(pointList[i].Latitude, pointList[i].Longitude);
                PolylineInfo line = new PolylineInfo()
                {
                    StartId = pointList[i].Parent,
                    EndId = pointList[i].Id,
                    EndType = pointList[i].Type,
                    LineVoltage = lineVoltage
                };
                Polyline polyline = InitPolyline(line, startCoor, endCoord);
                polylines.Add(polyline);
                startCoor = endCoord;

                // The label code is built from the cells whose MainId is this point's id.
                string numbertext = PointTypeConsts.GetPointCode(cellListForPoint.Where(x => x.MainId == pointList[i].Id).ToList());
                // Substation points still get a pin and a line but no text label.
                if (pointList[i].Type != "substation")
                {
                    var textInfo = pointList[i].GetMapText(numbertext);
                    texts.Add(textInfo);
                }
            }

            // Pins, then texts, then polylines are raised as whole batches after the loop.
            MapEvents.RaiseAddRangePinEventHandler(notePins);
            MapEvents.RasieAddRangeTextEventHandler(texts);
            MapEvents.RaiseAddPolylinesEventHandler(polylines);
        }

        #endregion
        #region 导航点

        /// <summary>
        /// 导航点坐标 Pin
        /// </summary>
        /// <param name="navigationPointInfos"></param>
        /// <param name="mapType"></param>
        /// <returns></returns>
        protected List<Pin> InitNavigationPointsPin(List<NavigationPointInfo> navigationPointInfos, string mapType)
        {
            List<Pin> markers = new List<Pin>();

            for (int i = 0; i < navigationPointInfos.Count; i++)
            {

                // Navigation coordinates are stored in degrees-minutes-seconds and converted to
                // decimal degrees, with latitude as y and longitude as x.
                var y = CoordinateUtils.Dms2D(navigationPointInfos[i].Latitude);
                var x = CoordinateUtils.Dms2D(navigationPointInfos[i].Longitude);

                Coordinate coordinate = new Coordinate(y, x);
                // For Gps84 the converter takes longitude first; for Baidu the value is treated as
                // GCJ02 and converted by the platform service; any other map type keeps the
                // decimal coordinate.
                if (mapType == ((int)MapTypeTemp.Gps84).ToString())
                {
                    coordinate = CoordinateUtils.Gps84ConvertToGcj02(x, y);
                }
                else if (mapType == ((int)MapType.Baidu).ToString())
                {
                    // The platform conversion service is resolved again for each navigation point.
                    coordinate = DependencyService.Get<ICalculateUtils>().CoordinateConverterToBd(new Coordinate(y, x), (MapCoordType.GCJ02).ToString());
                }
                Pin notePin = new Pin()
                {
                    Coordinate = coordinate,
                    Enabled3D = true,
                    Image = ResourceUtils.GetXImageFromResource("navigationpoint"),
                    Info = navigationPointInfos[i],
                };

                notePin.Clicked += (s, e) =>
                {
                    MapEvents.RaiseClickMapNavigationPointIPinEventHandle(s as Pin);
                };

                markers.Add(notePin);
            }

            return markers;
        }
        #endregion

    }
}
