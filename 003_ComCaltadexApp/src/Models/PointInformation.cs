using System.Collections.Generic;

namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// What a surveyed point says about itself when designs are looked up for it.
    /// </summary>
    public class PointInformation
    {
        public string Type { get; set; }
        public string Material { get; set; }
        public string Subsection { get; set; }
        public string Height { get; set; }
        public string Radius { get; set; }
        public string Mode { get; set; }
        public string PointId { get; set; }
        public string PointType { get; set; }
        public string RodState { get; set; }
        public bool IsRoedStateModify { get; set; }
        public string UserMeterStyle { get; set; }
        public string Epitopes { get; set; }
        public string LineVoltageForHouse { get; set; }
        public string TransCapacity { get; set; }
        public string CityGroupId { get; set; }
        public string Voltage { get; set; }
        public List<string> VoltageList { get; set; } = new List<string>();
        public string LoopNum { get; set; }
        public string LineVoltageForCrossArm { get; set; }

        /// <summary>
        /// Whether the point's materials may be edited; viewing them sets it false.
        /// </summary>
        public bool EditFlag { get; set; } = true;
    }
}
