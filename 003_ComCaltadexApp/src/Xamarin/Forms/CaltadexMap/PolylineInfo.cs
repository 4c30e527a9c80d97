namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>What a line on the map joins: the ids of its two points and its voltage.</summary>
    public class PolylineInfo
    {
        public string StartId { get; set; }

        public string EndId { get; set; }

        public string EndType { get; set; }

        public string LineVoltage { get; set; }
    }
}
