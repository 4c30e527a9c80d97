using Com.Caltadex.App.CommonUtils;
using Com.Caltadex.App.Models;
using System.Collections.Generic;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.BLL
{
    /// <summary>
    /// What the survey map changes in the store and on the map when points move or go.
    /// </summary>
    public interface IMapBLL
    {
        void UpdatePolylines(List<Polyline> readyUpdateLine);
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits);
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, Coordinate locateCood, double distanceLimit);
        DisplayAlertOptionModel IsMoreThanLimitDistanceOrRange(Coordinate coord, List<Coordinate[]> rangeLimits, Coordinate locateCood, double distanceLimit);
        List<Pin> GetRelationCornerPinsList(List<string> parentIds, IList<Pin> pins);
        void UpdateTransformPosition(PinInfo point, IList<Pin> pins);
        void UpdateUnionTransformerPosition(List<string> selectedIds, IList<Pin> mapPins);
        void UpdateUnionLineCoordinate(string pointId, Coordinate newCoordinate, IList<Polyline> mapLines);
    }
}
