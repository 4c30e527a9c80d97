namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// One numbered row of a design's material list.
    /// </summary>
    public class CableMaterielDetailedModel
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Specifications { get; set; }
        public string Company { get; set; }
        public string Number { get; set; }
    }
}
