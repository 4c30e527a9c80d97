using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A violation kept on the device under its inspection (ParentId).
    /// </summary>
    public class ViolationInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        [Indexed]
        public string ParentId { get; set; }
        public string ViolationNo { get; set; }
        public string ViolationClause { get; set; }
        public string ViolationDesc { get; set; }
        public string IsTypicalViolation { get; set; }
        public string ViolationReason { get; set; }
        public string ViolationNature { get; set; }
        public string ViolationType { get; set; }
        public string ViolationCompany { get; set; }
        public string ViolationPerson { get; set; }
        public string ViolationLevel { get; set; }
        public string ViolationDate { get; set; }
        public string CreateTime { get; set; }
    }
}
