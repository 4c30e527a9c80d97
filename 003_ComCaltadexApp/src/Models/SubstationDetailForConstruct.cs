namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A construction substation point's form, read from its cell rows.
    /// </summary>
    public class SubstationDetailForConstruct : PointDetailForConstruct
    {
        public SubstationDetailForConstruct()
        {
            ParentLabel = "上级设施";
        }

        public string SubstationName { get; set; }
        public string SubstationNameLabel { get; set; } = "变电站名称";
    }
}
