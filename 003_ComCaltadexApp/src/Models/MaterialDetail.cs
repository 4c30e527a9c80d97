namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// The supply details of one arrival: its plans, project, material, supplier and the amounts and
    /// days of its supply.
    /// </summary>
    public class MaterialDetail
    {
        public string SupplyPlanName { get; set; }
        public string RequirePlanName { get; set; }
        public string City { get; set; }
        public string County { get; set; }
        public string ProName { get; set; }
        public string Batch { get; set; }
        public string MaterialType { get; set; }
        public string Unit { get; set; }
        public string MaterialName { get; set; }
        public string MaterialDesc { get; set; }
        public string Supplier { get; set; }
        public string SupplierPhone { get; set; }
        public string MaterialRequireNum { get; set; }
        public string SupplyNum { get; set; }
        public string Destination { get; set; }
        public string SupplyEndTime { get; set; }
        public string SupplyWarnTime { get; set; }
    }
}
