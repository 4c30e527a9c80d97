namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// Selects the inspection and measured templates of one standard (Sort, Rows) of a material
    /// category (label).
    /// </summary>
    public class InspectionStandardCondition
    {
        public int Sort { get; set; }

        public int Rows { get; set; }

        public string label { get; set; }
    }
}
