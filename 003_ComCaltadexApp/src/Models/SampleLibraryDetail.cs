namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An entry of the sampling library: a material lot to be sampled, its supplier, its sample
    /// code and whether its sampling was applied for.
    /// </summary>
    public class SampleLibraryDetail
    {
        public string Id { get; set; }
        public string Name { get; set; }
        public string MaterialType { get; set; }
        public string Supplier { get; set; }
        public string Code { get; set; }
        public string State { get; set; }
    }
}
