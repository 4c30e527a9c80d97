using Xamarin.Forms.CaltadexMap;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One choice of a picker: a metadata entry (Key, Value, the Key of its parent entry) or a
    /// reference point (code, rod type, distance, position).
    /// </summary>
    public class PullDownListEntity
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public string ParentValue { get; set; }
        public string Code { get; set; }
        public string ParentCode { get; set; }
        public string RodType { get; set; }
        public string Distance { get; set; }
        public string ApiVersion { get; set; }
        public bool ShowFlag { get; set; }
        public string BackgroundColor { get; set; }
        public Coordinate EndLatLng { get; set; }
        public Coordinate ParentLatLng { get; set; }
    }
}
