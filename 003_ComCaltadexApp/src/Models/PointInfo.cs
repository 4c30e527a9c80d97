using System;
using SQLite;
using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A surveyed point (rod, cable, transformer, ...) of a survey; its fields are
    /// CellModelInfoForPoint rows. RecordState marks the offline edits (1 normal, 2 deleted).
    /// </summary>
    public class PointInfo : PinInfo
    {
        public PointInfo()
        {
        }

        /// <summary>
        /// A new point of a survey at a place, not saved yet, with a new Id (as the map gives each point it puts).
        /// </summary>
        public PointInfo(string surveyId, Coordinate coordinate, string type, int reformFlag)
        {
            Id = Guid.NewGuid().ToString("N");
            SurveyId = surveyId;
            Latitude = coordinate.Latitude;
            Longitude = coordinate.Longitude;
            Type = type;
            ReformFlag = reformFlag;
        }

        /// <summary>
        /// A point put on the map and not saved yet (no Id).
        /// </summary>
        public static bool IsEmpty(PointInfo point)
        {
            return point != null && string.IsNullOrEmpty(point.Id);
        }

        [PrimaryKey]
        public override string Id { get; set; }

        [Indexed]
        public string SurveyId { get; set; }

        [Ignore]
        public override string RelationId { get => SurveyId; set => SurveyId = value; }

        public int ReformFlag { get; set; }

        public int RecordState { get; set; }

        /// <summary>
        /// Whether the point hangs on a parent point ("0" or nothing: none).
        /// </summary>
        [Ignore]
        public bool IsExistParent => !string.IsNullOrEmpty(Parent) && Parent != "0";

        public PointInfo CopyModel()
        {
            return (PointInfo)MemberwiseClone();
        }
    }
}
