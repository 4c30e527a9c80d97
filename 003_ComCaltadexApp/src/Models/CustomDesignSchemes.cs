using System.Collections.Generic;
using Com.Caltadex.App.Models.Material;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A custom design scheme as the server hands it and takes it: the scheme's fields (as keys),
    /// its components (zjRelas) and materials (materialRelas).
    /// </summary>
    public class CustomDesignSchemes
    {
        public string Id { get; set; }
        public string TemplateId { get; set; }
        public string SchemeName { get; set; }
        public string PointType { get; set; }
        public string CreateTime { get; set; }
        public string Creator { get; set; }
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
        public List<ZjRelaInfo> zjRelas { get; set; }
        public List<MaterialRelaInfo> materialRelas { get; set; }
    }
}
