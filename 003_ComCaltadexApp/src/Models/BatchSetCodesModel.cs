namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A batch renumbering of the points from a start point to an end point: prefix, first number
    /// and suffix of the new codes.
    /// </summary>
    public class BatchSetCodesModel
    {
        public string StartPointCode { get; set; }

        public string EndPointCode { get; set; }

        public string CodesPrefix { get; set; } = string.Empty;

        public string StartNumber { get; set; }

        public string CodesSuffix { get; set; } = string.Empty;
    }
}
