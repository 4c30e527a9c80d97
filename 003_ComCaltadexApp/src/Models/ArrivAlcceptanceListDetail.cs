namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A row of the arrival-acceptance lists: a work order (到货验收工单) with its project, material and state,
    /// or a material that a work order may take (its specification, code and unit).
    /// </summary>
    public class ArrivAlcceptanceListDetail
    {
        public string Id { get; set; }

        public string ProjectName { get; set; }

        public string MaterialDescription { get; set; }

        public string State { get; set; }

        public string MaterialSpec { get; set; }

        public string MaterialCode { get; set; }

        public string MaterialUnit { get; set; }
    }
}
