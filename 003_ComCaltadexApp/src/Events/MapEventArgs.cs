using System;
using System.Collections.Generic;
using Com.Caltadex.App.Constant;
using Com.Caltadex.App.Models;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Events
{
    /// <summary>A pin to add or remove, a list of pins to add, or a pin that was clicked or dragged.</summary>
    public class MapPinEventArgs : EventArgs
    {
        public Pin MapPin { get; set; }

        public List<Pin> MaPinList { get; set; }

        public AnnotationDragEventArgs DragArgs { get; set; }
    }

    /// <summary>Pins to remove: the pins themselves, or the ids of their points.</summary>
    public class RangeMapPinEventArgs : EventArgs
    {
        public List<Pin> MapPinList { get; set; }

        public string MapPinId { get; set; }

        public List<string> MapPinIds { get; set; }
    }

    /// <summary>A line to add or remove, or the end point id of the lines to remove.</summary>
    public class MapPolylineEventArgs : EventArgs
    {
        public Polyline MapPolyline { get; set; }

        public string PolylineEndId { get; set; }
    }

    /// <summary>Lines to add or remove, or the point ids whose lines are removed.</summary>
    public class RangeMapPolylineEventArgs : EventArgs
    {
        public List<Polyline> MapPolylineList { get; set; }

        public List<string> MapPolylineUnionIds { get; set; }
    }

    /// <summary>A text to add or remove, or the tag (point id) of the text to remove.</summary>
    public class MapTextEventArgs : EventArgs
    {
        public Text MapText { get; set; }

        public string MapTextId { get; set; }
    }

    /// <summary>Texts to add or remove, or the tags (point ids) of the texts to remove.</summary>
    public class RangeMapTextEventArgs : EventArgs
    {
        public List<Text> MapTextList { get; set; }

        public List<string> MapTextIds { get; set; }
    }

    /// <summary>A point whose code text moves with it, or takes a new code (NewValue).</summary>
    public class UpdateMapTextEventArgs : EventArgs
    {
        public PointInfo PointInfo { get; set; }

        public string NewValue { get; set; }
    }

    /// <summary>New codes of point texts, by point id.</summary>
    public class UpdateRangeMapTextEventArgs : EventArgs
    {
        public Dictionary<string, string> PointCodes { get; set; }
    }

    public class EditPinRiseViewEventArgs : EventArgs
    {
        public PointSurveyInfo EditPinModel { get; set; }
    }

    public class AddLookUpMarkerPinRiseViewEventArgs : EventArgs
    {
        public MarkerInfo LookUpMarkerPinModel { get; set; }
    }

    public class AddLookUpNavigationPointPinRiseViewEventArgs : EventArgs
    {
        public NavigationPointInfo LookUpNavigationPointPinModel { get; set; }
    }

    /// <summary>
    /// A survey change for the undo history: the changed point ids with their segment ids, the
    /// change's state, whether it resets the history, the survey (normal or reform) it belongs
    /// to, whether the points already had a record, and the ids it also touches.
    /// </summary>
    public class SetRevokeCommandEventArgs : EventArgs
    {
        public Dictionary<string, List<string>> dictionary { get; set; }

        public RecordStateEnum state { get; set; }

        public bool isResetMode { get; set; }

        public ReformFlagEnum surveyType { get; set; }

        public bool isExistence { get; set; }

        public List<string> extraInfos { get; set; }

        public List<string> unionIds { get; set; }
    }
}
