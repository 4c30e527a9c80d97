using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A violation in an inspection's upload, with the ids of its photos (dangerImages).
    /// </summary>
    public class ViolationManagerModel
    {
        public string Id { get; set; }
        public string InspectionId { get; set; }
        public string ViolationClause { get; set; }
        public string ViolationDesc { get; set; }
        public string ViolationTypical { get; set; }
        public string ViolationReason { get; set; }
        public string ViolationNature { get; set; }
        public string ViolationCategory { get; set; }
        public string ViolationUnit { get; set; }
        public string ViolationStaff { get; set; }
        public string ViolationLevel { get; set; }
        public string ViolationDate { get; set; }
        public string CreatedTime { get; set; }
        public List<AttachmentFileTypeInfo> dangerImages { get; set; }
    }
}
