namespace Xamarin.Forms.CaltadexMap
{
    /// <summary>
    /// What a pin stands for: a surveyed point (its type, code and parent point), a marker or a
    /// navigation point (its name and memo).
    /// </summary>
    public class PinInfo
    {
        public virtual string Id { get; set; }

        public string Type { get; set; }

        public int Code { get; set; }

        public string Parent { get; set; }

        /// <summary>What the pin belongs to (a surveyed point's survey).</summary>
        public virtual string RelationId { get; set; }

        public string Name { get; set; }

        public string Memo { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }
    }
}
