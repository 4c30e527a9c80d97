namespace Com.Caltadex.App.Models
{
    /// <summary>
    /// A material put on a point (MaterialId: its template).
    /// </summary>
    public class MaterialDetailModel
    {
        public string MaterialId { get; set; }
    }
}
