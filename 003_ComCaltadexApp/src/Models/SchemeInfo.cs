using SQLite;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A custom design scheme (方案): the point kind and the rod, user or transformer features it
    /// is made for, its template, and whether it is uploaded (IsUpload) or deleted on the server
    /// (DeleteFlag "1").
    /// </summary>
    public class SchemeInfo
    {
        [PrimaryKey]
        public string Id { get; set; }
        public string TemplateId { get; set; }
        public string SchemeName { get; set; }
        public string PointType { get; set; }
        public string CreateTime { get; set; }
        public string Creator { get; set; }
        public bool IsUpload { get; set; }
        public string DeleteFlag { get; set; }
        public string CityGroupId { get; set; }
        public string LineVoltage { get; set; }
        public string RodHeight { get; set; }
        public string RodMaterial { get; set; }
        public string RodState { get; set; }
        public string RodTipDiameter { get; set; }
        public string RodType { get; set; }
        public string SegmentMode { get; set; }
        public string TransformerCapacity { get; set; }
        public string Epitopes { get; set; }
        public string UserMeterType { get; set; }
    }
}
