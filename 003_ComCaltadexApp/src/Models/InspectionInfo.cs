using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A patrol inspection kept on the device: the work order it checks, its mode, inspectors, dates, unit,
    /// state (待巡查, 巡查中, 已上传) and count of violations.
    /// </summary>
    public class InspectionInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string WorkOrderNo { get; set; }
        public string ProjectName { get; set; }
        public string WorkContent { get; set; }
        public string WorkOrderDate { get; set; }
        public string StartDate { get; set; }
        public string InspectionMode { get; set; }
        public string InspectionPersonnel { get; set; }
        public string AddInspectionPersonnel { get; set; }
        public string InspectionDate { get; set; }
        public string InspectionCompany { get; set; }
        public string ViolationPersonnel { get; set; }
        public string ViolationCompany { get; set; }
        public string ViolationNum { get; set; }
        public string InspectionState { get; set; }
        public string CreateTime { get; set; }
    }
}
