namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>What a pin stands for (a surveyed point, a marker, a navigation point).</summary>
    public class PinInfo
    {
        public virtual string Id { get; set; }

        public string Type { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
