namespace Com.Caltadex.App.Models
{
    /// <summary>A route for the outside map app: origin and destination, as strings of degrees.</summary>
    public class NavigationParam
    {
        public string OriginLat { get; set; }

        public string OriginLng { get; set; }

        public string DestLat { get; set; }

        public string DestLng { get; set; }
    }
}
