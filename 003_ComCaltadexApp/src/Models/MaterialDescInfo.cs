using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A stored arrival of a require plan (MainId): its material, supplier, amounts and state.
    /// </summary>
    public class MaterialDescInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        [Indexed]
        public string MainId { get; set; }

        public string MaterialDesc { get; set; }

        public string Supplier { get; set; }

        public string SupplyNum { get; set; }

        public string ArrivalNum { get; set; }

        public string Status { get; set; }
    }
}
