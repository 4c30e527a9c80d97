namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction cable point's form, read from its cell rows.
    /// </summary>
    public class CableDetailForConstruct : PointDetailForConstruct
    {
        public string CableCode { get; set; }
        public string CableCodeLabel { get; set; } = "电缆井编号";
        public string CableState { get; set; }
        public string CableStateLabel { get; set; } = "电缆井状态";
        public string CableType { get; set; }
        public string CableTypeLabel { get; set; } = "电缆井类型";
    }
}
