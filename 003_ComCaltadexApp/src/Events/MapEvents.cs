using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Events
{
    /// <summary>
    /// The survey map's event hub: view models and BLLs raise what the map must draw or open, and
    /// the map page (and its view model) handle it.
    /// </summary>
    public class MapEvents
    {
        private static readonly MapEvents Instance = new MapEvents();

        public static MapEvents GetInstance() => Instance;

        public static event EventHandler<MapPinEventArgs> AddMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> AddRangeMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> RemoveMapPinEventHandler;
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinEventHandler;
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinByPointIdEventHandler;
        public static event EventHandler<RangeMapPinEventArgs> RemoveRangeMapPinByPointIdsEventHandler;
        public static event EventHandler<MapPolylineEventArgs> AddMapPolylineEventHandler;
        public static event EventHandler<RangeMapPolylineEventArgs> AddRangeMapPolylinesEventHandler;
        public static event EventHandler<MapPolylineEventArgs> RemoveMapPolylineEventHandler;
        public static event EventHandler<MapPolylineEventArgs> RemoveMaplineBylineEventHandler;
        public static event EventHandler<RangeMapPolylineEventArgs> RemoveRangeMapPolylineEventHandler;
        public static event EventHandler<RangeMapPolylineEventArgs> RemoveRangeMapPolylineByTextIdsEventHandler;
        public static event EventHandler<MapTextEventArgs> AddMapTextEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> AddRangeMapTextEventHandler;
        public static event EventHandler<MapTextEventArgs> RemoveMapTextEventHandler;
        public static event EventHandler<MapTextEventArgs> RemoveMapTextByTextIdEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> RemoveRangeMapTextEventHandler;
        public static event EventHandler<RangeMapTextEventArgs> RemoveRangeMapTextByUnionIdsEventHandler;
        public static event EventHandler<UpdateMapTextEventArgs> UpdateMapTextPositionEventHandler;
        public static event EventHandler<UpdateMapTextEventArgs> UpdateMapTextCodeEventHandler;
        public static event EventHandler<UpdateRangeMapTextEventArgs> UpdateRangeMapTextCodeEventHandler;
        public static event EventHandler<MapPinEventArgs> ClickMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> DragedMapPinEventHandler;
        public static event EventHandler<MapPinEventArgs> SingleClickMapMarkerPinEventHandle;
        public static event EventHandler<MapPinEventArgs> SingleClickMapNavigationPointIPinEventHandle;
        public static event EventHandler<AddLookUpMarkerPinRiseViewEventArgs> AddLookUpMarkerPinRiseViewEventHandle;
        public static event EventHandler<AddLookUpNavigationPointPinRiseViewEventArgs> AddLookUpNavigationPointPinRiseViewEventHandle;
        public static event EventHandler<EventArgs> AddDragPointRiseViewEventHandler;
        public static event EventHandler<EventArgs> SetCodesRiseViewEventHandler;
        public static event EventHandler<EventArgs> SetLoopsRiseViewEventHandler;
        public static event EventHandler<SetRevokeCommandEventArgs> SetRevokeCommandEventHandler;

        public event EventHandler<EditPinRiseViewEventArgs> EditPinRiseViewEventHandler;
        public event EventHandler<EventArgs> ChangeCompassImageEventHandler;

        public static void RaiseAddPinEventHandler(Pin pin) =>
            AddMapPinEventHandler?.Invoke(null, new MapPinEventArgs { MapPin = pin });

        public static void RaiseAddRangePinEventHandler(List<Pin> pins) =>
            AddRangeMapPinEventHandler?.Invoke(null, new MapPinEventArgs { MaPinList = pins });

        public static void RaiseRemovePinEventHandler(Pin pin) =>
            RemoveMapPinEventHandler?.Invoke(null, new MapPinEventArgs { MapPin = pin });

        public static void RaiseRemoveRangePinEventHandler(List<Pin> pins) =>
            RemoveRangeMapPinEventHandler?.Invoke(null, new RangeMapPinEventArgs { MapPinList = pins });

        public static void RaiseRemoveRangePinEventHandler(List<string> pointIds) =>
            RemoveRangeMapPinByPointIdsEventHandler?.Invoke(null, new RangeMapPinEventArgs { MapPinIds = pointIds });

        public static void RaiseAddPolylineEventHandler(Polyline polyline) =>
            AddMapPolylineEventHandler?.Invoke(null, new MapPolylineEventArgs { MapPolyline = polyline });

        public static void RaiseAddPolylinesEventHandler(List<Polyline> polylines) =>
            AddRangeMapPolylinesEventHandler?.Invoke(null, new RangeMapPolylineEventArgs { MapPolylineList = polylines });

        /// <summary>Removes the lines that end at the point.</summary>
        public static void RaiseRemovePolylineEventHandler(string endPointId) =>
            RemoveMapPolylineEventHandler?.Invoke(null, new MapPolylineEventArgs { PolylineEndId = endPointId });

        public static void RaiseRemovePolylineEventHandler(Polyline polyline) =>
            RemoveMaplineBylineEventHandler?.Invoke(null, new MapPolylineEventArgs { MapPolyline = polyline });

        public static void RaiseRemoveRangePolylineEventHandler(List<Polyline> polylines) =>
            RemoveRangeMapPolylineEventHandler?.Invoke(null, new RangeMapPolylineEventArgs { MapPolylineList = polylines });

        /// <summary>Removes the lines that start or end at any of the points.</summary>
        public static void RaiseRemoveRangePolylineEventHandler(List<string> pointIds) =>
            RemoveRangeMapPolylineByTextIdsEventHandler?.Invoke(null, new RangeMapPolylineEventArgs { MapPolylineUnionIds = pointIds });

        public static void RaiseAddTextEventHandler(Text text) =>
            AddMapTextEventHandler?.Invoke(null, new MapTextEventArgs { MapText = text });

        public static void RasieAddRangeTextEventHandler(List<Text> texts) =>
            AddRangeMapTextEventHandler?.Invoke(null, new RangeMapTextEventArgs { MapTextList = texts });

        public static void RaiseRemoveTextEventHandler(Text text) =>
            RemoveMapTextEventHandler?.Invoke(null, new MapTextEventArgs { MapText = text });

        public static void RaiseRemoveTextEventHandler(string pointId) =>
            RemoveMapTextByTextIdEventHandler?.Invoke(null, new MapTextEventArgs { MapTextId = pointId });

        public static void RaiseRemoveRangeTextEventHandler(List<Text> texts) =>
            RemoveRangeMapTextEventHandler?.Invoke(null, new RangeMapTextEventArgs { MapTextList = texts });

        public static void RaiseRemoveRangeTextEventHandler(List<string> pointIds) =>
            RemoveRangeMapTextByUnionIdsEventHandler?.Invoke(null, new RangeMapTextEventArgs { MapTextIds = pointIds });

        /// <summary>Moves the point's code text to the point.</summary>
        public static void RaiseUpdateMapTextEventHandler(PointInfo point) =>
            UpdateMapTextPositionEventHandler?.Invoke(null, new UpdateMapTextEventArgs { PointInfo = point });

        /// <summary>Shows the point's new code in its text.</summary>
        public static void RaiseUpdateMapTextEventHandler(PointInfo point, string code) =>
            UpdateMapTextCodeEventHandler?.Invoke(null, new UpdateMapTextEventArgs { PointInfo = point, NewValue = code });

        public static void RaiseRangeUpdateMapTextEventHandler(Dictionary<string, string> pointCodes) =>
            UpdateRangeMapTextCodeEventHandler?.Invoke(null, new UpdateRangeMapTextEventArgs { PointCodes = pointCodes });

        public static void RaiseClickMapPinEventHandle(Pin pin) =>
            ClickMapPinEventHandler?.Invoke(pin, new MapPinEventArgs { MapPin = pin });

        public static void RaiseDragedMapPinEventHandle(Pin pin, AnnotationDragEventArgs e) =>
            DragedMapPinEventHandler?.Invoke(pin, new MapPinEventArgs { MapPin = pin, DragArgs = e });

        public static void RaiseClickMapMarkerPinEventHandle(Pin pin) =>
            SingleClickMapMarkerPinEventHandle?.Invoke(pin, new MapPinEventArgs { MapPin = pin });

        public static void RaiseClickMapNavigationPointIPinEventHandle(Pin pin) =>
            SingleClickMapNavigationPointIPinEventHandle?.Invoke(pin, new MapPinEventArgs { MapPin = pin });

        public static void RaiseViewMarkerRiseViewEventHandle(MarkerInfo marker) =>
            AddLookUpMarkerPinRiseViewEventHandle?.Invoke(null, new AddLookUpMarkerPinRiseViewEventArgs { LookUpMarkerPinModel = marker });

        public static void RaiseViewNavigationPointRiseViewEventHandle(NavigationPointInfo point) =>
            AddLookUpNavigationPointPinRiseViewEventHandle?.Invoke(null, new AddLookUpNavigationPointPinRiseViewEventArgs { LookUpNavigationPointPinModel = point });

        public static void RaiseDragPointEventHandler() =>
            AddDragPointRiseViewEventHandler?.Invoke(null, EventArgs.Empty);

        public static void RaiseSetCodesRiseViewEventHandle() =>
            SetCodesRiseViewEventHandler?.Invoke(null, EventArgs.Empty);

        public static void RaiseSetLoopsRiseViewEventHandle() =>
            SetLoopsRiseViewEventHandler?.Invoke(null, EventArgs.Empty);

        public static void RaiseSetRevokeCommandEventHandler(
            Dictionary<string, List<string>> dictionary, RecordStateEnum state, bool isResetMode, ReformFlagEnum surveyType,
            bool isExistence = false, List<string> extraInfos = null, List<string> unionIds = null) =>
            SetRevokeCommandEventHandler?.Invoke(null, new SetRevokeCommandEventArgs
            {
                dictionary = dictionary,
                state = state,
                isResetMode = isResetMode,
                surveyType = surveyType,
                isExistence = isExistence,
                extraInfos = extraInfos,
                unionIds = unionIds
            });

        public void RaiseEditPinRiseViewEventHandle(PointSurveyInfo pointSurveyInfo) =>
            EditPinRiseViewEventHandler?.Invoke(this, new EditPinRiseViewEventArgs { EditPinModel = pointSurveyInfo });

        public void RasieChangeCompassImageEventHandle() =>
            ChangeCompassImageEventHandler?.Invoke(this, EventArgs.Empty);
    }
}
