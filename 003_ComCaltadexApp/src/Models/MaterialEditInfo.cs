using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A stored arrival check of an arrival (Id).
    /// </summary>
    public class MaterialEditInfo
    {
        [PrimaryKey]
        public string Id { get; set; }

        public string Signee { get; set; }

        public string SigneePhone { get; set; }

        public string Carrier { get; set; }

        public string CarrierPhone { get; set; }

        public string ArrivalNum { get; set; }

        public string ArrivalTime { get; set; }

        public string ArrivalRemark { get; set; }
    }
}
