using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An acceptance standard card of a delivered material (MaterialId): its code, order and the
    /// device's numbers and counts.
    /// </summary>
    public class AcceptanceCardInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MaterialId { get; set; }

        public int Sort { get; set; }

        public string Code { get; set; }

        public string MaterialCode { get; set; }

        public string MaterialType { get; set; }

        public string Manufacturer { get; set; }

        public string Model { get; set; }

        public string Number { get; set; }

        public string ReciveCount { get; set; }

        public string SampleCount { get; set; }

        public string TestCount { get; set; }

        public string UnqualifCount { get; set; }
    }
}
