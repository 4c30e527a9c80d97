namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One violation in an inspection's list: its clause, nature and type, when it was recorded, and whether
    /// it may still be changed (not once the inspection is uploaded).
    /// </summary>
    public class ViolationListDetail
    {
        public string Id { get; set; }
        public string ViolationClause { get; set; }
        public string ViolationNature { get; set; }
        public string ViolationType { get; set; }
        public string CreateTime { get; set; }
        public string ViolationNo { get; set; }
        public bool IsEnable { get; set; }
    }
}
