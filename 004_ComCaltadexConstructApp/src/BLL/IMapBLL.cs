/*
 * Declares map-layer operations for construction points. It creates and updates pins and
 * polylines, chooses pin images, builds picker sources of candidate parent points, and checks
 * coordinates against range limits and distance limits. Many calls receive the map's IList<Pin> or
 * IList<Polyline> as an argument, so the caller supplies those collections on each call.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.CaltadexMap;
using Com.Caltadex.App.Models;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.CommonUtils;

namespace Com.Caltadex.ConstructApp.BLL
{
    public interface IMapBLL
    {
        Coordinate GetTransCoordinate(string pointId);

        /// <summary>
        /// isBifurcate is passed as a string, not a bool.
        /// </summary>
        XImage GetPinImageSource(string pointid, string type, string isBifurcate);

        ObservableCollection<Coordinate> InitPolylineToPoints(SegmentDetailForConstruct segmentDetail, IList<Pin> pins);

        void UpdatePolylines(List<Polyline> readyUpdateLine);

        void RemoveMapPin(PointInfoForConstruct CurPoint, IList<Pin> Pins);

        void RemoveMapLine(PointInfoForConstruct CurPoint, IList<Polyline> Polylines);

        /// <summary>
        /// Returns the maximum code for a zone as an int, while GetIdOfMaxCode works from a point
        /// list and returns an id string.
        /// </summary>
        int GetMaxCode(string zoneId);

        void AddSegentment(LoopDetailForConstruct line, IList<Pin> pins, IList<Polyline> polylines);

        Polyline InitPolyline(LoopDetailForConstruct line, IList<PointInfoForConstruct> pointInfoList);

        /// <summary>
        /// Takes the same inputs as InitPolyline plus an explicit Color.
        /// </summary>
        Polyline InitPolylineByColor(LoopDetailForConstruct line, IList<PointInfoForConstruct> pointInfoList, Color color);

        void UpdatePointImage(PointInfoForConstruct pointInfo, string typeValue, bool isDraggable, IList<Pin> pins);
       
        void UpdateSelectedPointImage(string PointId, IList<Pin> Pins);

        /// <summary>
        /// The int type argument selects among parent-source variants for the current point.
        /// </summary>
        List<PullDownListEntity> InitParentNodeSourceByLocationType(string surveyId, PointInfoForConstruct curPoint, int type);

        List<PullDownListEntity> InitSideTowerPickerSource(string SurveyID); 
        
        /// <summary>
        /// typeValue defaults to null and isGraggable defaults to true. An overload further down
        /// builds a pin from ProjectPointInfo instead.
        /// </summary>
        Pin InitPin(PointInfoForConstruct pointInfo, string typeValue = null,bool isGraggable= true);

        /// <summary>
        /// Takes a Xamarin.Forms Point and the compass Image to reposition.
        /// </summary>
        void ChangCompassPosition(Point pcoor, Image compassImg);

        string GetIdOfMaxCode(List<PointInfoForConstruct> pointList);

        void RevertSelectedPointImage();

        void RefreshCurPointImage(Pin curPin);

        List<PullDownListEntity> InitEnableSideTowerPickerSource(string SurveyID);

        /// <summary>
        /// rangeLimits is a list of Coordinate arrays rather than a single array, and the result is
        /// a plain bool.
        /// </summary>
        bool IsOutOfRange(Coordinate coord, List<Coordinate[]> rangeLimits);

        /// <summary>
        /// Compares the dragged coordinate with the located one against a double limit and returns
        /// a bool.
        /// </summary>
        bool IsOutOfDistance(Coordinate dragCood, Coordinate locateCood, double distanceLimit);

        /// <summary>
        /// Three overloads return a DisplayAlertOptionModel: this one checks range limits only, the
        /// next checks distance only, and the third checks both.
        /// </summary>
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits);

        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, Coordinate locateCood, double distanceLimit);

        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits, Coordinate locateCood, double distanceLimit);

        List<PullDownListEntity> AddParentHouseSource(string surveyId, PointInfoForConstruct curPoint);

        List<PullDownListEntity> AddParentCornerSource(string surveyId, PointInfoForConstruct curPoint);

        List<PullDownListEntity> NewCornerParentSource(string surveyId, PointInfoForConstruct curPoint);

        /// <summary>
        /// Returns a list of string ids, the same type as the cornerIds parameter of
        /// RemoveAllUnionCornerLine.
        /// </summary>
        List<string> RemoveUnionCornerAndGetUnionId(string parentId, IList<Pin> pins);

        void RemoveAllUnionCornerLine(List<string> cornerIds, IList<Polyline> polylines);

        List<PullDownListEntity> AddParentCrossarmSource(string surveyId, PointInfoForConstruct curPoint);

        XImage GetCorrectedPinImageSource(string pointid, string pointType);

        void RevertSelectedPointsImage(List<Pin> selectedPins);

        void UpdatePointCodeText(PointInfoForConstruct point, List<Text> pileCodeList);

        void UpdateTransformPosition(PointInfoForConstruct point, IList<Pin> pins);

        /// <summary>
        /// Takes the selected point ids and the map pin list together.
        /// </summary>
        void UpdateUnionTransformerPosition(List<string> selectedIds, IList<Pin> mapPins);

        /// <summary>
        /// Takes one point id, its new Coordinate and the map line list.
        /// </summary>
        void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines);

        bool IsEmptyPin(PointInfoForConstruct pointInfo);

        List<PullDownListEntity> NewSubstationParentSource(string surveyId, PointInfoForConstruct curPoint);

        /// <summary>
        /// Builds a line from explicit start and end coordinates instead of a point list.
        /// </summary>
        Polyline InitMapLine(LoopDetailForConstruct loopDetail, Coordinate startCoor, Coordinate endCoor);
        Pin InitPin(ProjectPointInfo pointInfo);
    }
}
