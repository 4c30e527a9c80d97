namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// An arrival of a require plan (RequirePlanId): its material, supplier, supplied and arrived
    /// amounts and its state (待验收, 已验收), with the colour and the arrived amount its row shows.
    /// </summary>
    public class MaterialDescDetail
    {
        public string RequirePlanId { get; set; }
        public string MaterialDescribeId { get; set; }
        public string MaterialDesc { get; set; }
        public string Supplier { get; set; }
        public string SupplyNum { get; set; }
        public string ArrivalNum { get; set; }
        public string Status { get; set; }
        public string StatusColor { get; set; }
        public bool IsArrivalNumShow { get; set; }
    }
}
