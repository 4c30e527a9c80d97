using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>A corrected point: where it was before the correction and where it was moved.</summary>
    public class CorrectRecordModel
    {
        public string PointId { get; set; }

        public Coordinate OriginalCoordinate { get; set; }

        public Coordinate CorrectedCoordinate { get; set; }
    }
}
